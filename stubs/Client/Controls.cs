// Stand-in for the client framework's controls and panels: each control whose EpiBinding is
// "View.Column" shows and edits that column of the view's current row.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    internal interface IEpiBound
    {
        string EpiBinding { get; }
        void Bind(EpiTransaction trans);
    }

    /// <summary>Ties one control to one column of a view's current row, both ways.</summary>
    internal sealed class ColumnBinding
    {
        private readonly EpiDataView view;
        private readonly string column;
        private readonly Action<object> show;
        private bool busy;

        private ColumnBinding(EpiDataView view, string column, Action<object> show)
        {
            this.view = view;
            this.column = column;
            this.show = show;
            view.EpiViewNotification += (v, a) => Refresh();
            view.dataView.Table.ColumnChanged += (s, e) => { if (e.Column.ColumnName == column) Refresh(); };
        }

        /// <summary>Binds when the binding names a view of trans and a column of its table.</summary>
        public static ColumnBinding Create(Control control, string binding, EpiTransaction trans, Action<object> show)
        {
            string[] parts = (binding ?? "").Split('.');
            if (parts.Length != 2 || !trans.EpiDataViews.TryGetValue(parts[0], out EpiDataView view)
                || view.dataView == null || !view.dataView.Table.Columns.Contains(parts[1]))
                return null;
            trans.BoundControls.Add(control);
            var result = new ColumnBinding(view, parts[1], show);
            result.Refresh();
            return result;
        }

        public void Refresh()
        {
            if (busy) return;
            busy = true;
            try { show(view.HasRow ? view.dataView[view.Row].Row[column] : null); }
            finally { busy = false; }
        }

        /// <summary>Stores value in the current row; text that is not of the column's type is not stored.</summary>
        public void Write(object value)
        {
            if (busy || !view.HasRow) return;
            DataColumn col = view.dataView.Table.Columns[column];
            object stored;
            try
            {
                stored = value == null || value as string == "" ? DBNull.Value : Convert.ChangeType(value, col.DataType, CultureInfo.CurrentCulture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return;
            }
            busy = true;
            try { view.dataView[view.Row].Row[column] = stored; }
            finally { busy = false; }
        }
    }

    public class EpiLabel : Label
    {
        public Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiTextBox : TextBox, ISupportInitialize, IEpiBound
    {
        private ColumnBinding binding;

        public Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }

        void IEpiBound.Bind(EpiTransaction trans) => binding = ColumnBinding.Create(this, EpiBinding, trans, v => Text = Convert.ToString(v));

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            binding?.Write(Text);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiBound
    {
        private ColumnBinding binding;

        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }

        void IEpiBound.Bind(EpiTransaction trans) => binding = ColumnBinding.Create(this, EpiBinding, trans, v => Checked = v is bool b && b);

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            binding?.Write(Checked);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiUltraCombo : UltraCombo, IEpiBound
    {
        private ColumnBinding binding;

        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool RetrieveOnActivate { get; set; }
        /// <summary>
        /// Only stored in this stub, so the drop-down still shows every column of its list, unlike
        /// the framework's combo, which shows just the filtered ones.
        /// </summary>
        private string[] columnFilter;

        /// <summary>The list's columns that the drop-down shows.</summary>
        public void SetColumnFilter(string[] columns) => columnFilter = columns;

        void IEpiBound.Bind(EpiTransaction trans) => binding = ColumnBinding.Create(this, EpiBinding, trans, Show);

        /// <summary>Selects the item whose value is value, or none.</summary>
        private void Show(object value)
        {
            SelectedIndex = Enumerable.Range(0, Items.Count).Where(i => Convert.ToString(ValueAt(i)) == Convert.ToString(value)).DefaultIfEmpty(-1).First();
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            binding?.Refresh();
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            if (SelectedIndex >= 0) binding?.Write(ValueAt(SelectedIndex));
        }
    }

    public class EpiButton : Button, IEpiBound
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        /// <summary>A button is not value-bound: a click hands its binding to the transaction.</summary>
        void IEpiBound.Bind(EpiTransaction trans) => Click += (s, e) => trans.OnButtonClick(EpiBinding);
    }

    public class EpiUltraGrid : UltraGrid, IEpiBound
    {
        private EpiDataView view;
        private EpiTransaction trans;

        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] PreserveColSettings { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }

        /// <summary>Shows the view named by EpiBinding; moving in the grid moves its current row.</summary>
        void IEpiBound.Bind(EpiTransaction trans)
        {
            if (EpiBinding == null || !trans.EpiDataViews.TryGetValue(EpiBinding, out view)) return;
            this.trans = trans;
            trans.BoundControls.Add(this);
            DataSource = view.dataView;
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (view == null || CurrentRow == null) return;
            view.Row = CurrentRow.Index;
            trans.LastView = view;
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    /// <summary>A panel whose sheets are the panes of its own dock manager.</summary>
    public class EpiDockManagerPanel : EpiBasePanel
    {
        private string selectedSheet;
        protected UltraDockManager baseDockManager;

        public EpiDockManagerPanel()
        {
            baseDockManager = new UltraDockManager { HostControl = this };
        }

        public bool ReadOnly { get; set; }

        public string EpiSelectedSheet
        {
            get => selectedSheet;
            set { selectedSheet = value; if (value != null) baseDockManager.Activate(value); }
        }

        public void ActivateSheet(string key) => EpiSelectedSheet = key;
    }
}
