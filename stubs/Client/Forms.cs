// Stand-in for the client framework's base form: binds the controls to the transaction's views,
// and turns the toolbar's tools into the form's OnClick calls.
using System;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction trans;

        public EpiBaseForm() { }
        public EpiBaseForm(EpiTransaction trans) { this.trans = trans; }

        public object LaunchFormOpts { get; set; }
        public string EpiGuid { get; set; }

        protected void SetupToolbarImages(UltraToolbarsManager manager) => manager.ToolClick += (s, e) => OnToolClick(e.Tool.Key);

        /// <summary>No tool images ship, so a tool keeps its blank image.</summary>
        protected void setToolImage(ToolBase tool, string imageName, bool large) { }

        private void OnToolClick(string key)
        {
            switch (key)
            {
                case "NewTool": OnClickNew(); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "ClearTool": OnClickClear(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions()); break;
                case "ExitTool": Close(); break;
                default: OnClickMiscTool(key); break;
            }
        }

        /// <summary>What failed while the form loaded; the launch hands it to the host.</summary>
        internal Exception LoadError;

        /// <summary>Binds the controls, then the designer's Load, then the display and the loaded hook.</summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                if (trans != null)
                {
                    Bind(this);
                    foreach (EpiDataView view in trans.EpiDataViews.Values) view.ApplyRules();
                }
                base.OnLoad(e);
                SetDisplay();
                OnFormLoaded();
            }
            catch (Exception ex)
            {
                LoadError = ex;
            }
        }

        private void Bind(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                (c as IEpiBound)?.Bind(trans);
                Bind(c);
            }
        }

        protected virtual void SetDisplay() { }
        protected virtual void OnFormLoaded() { }
        protected virtual void OnClickNew() { }
        protected virtual void OnClickNew(string newButtonText) { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickSearch(SearchOptions options) { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickMiscTool(string ToolKey) { }
    }
}
