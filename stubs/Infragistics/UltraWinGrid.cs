// Replacement of Infragistics.Win.UltraWinGrid: a grid on DataGridView that shows the columns
// its band leaves visible, sorted as its band says, and a combo on ComboBox.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum SortIndicator { None, Ascending, Descending }
    public enum UltraComboStyle { DropDown, DropDownList }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum ViewStyle { MultiBand, SingleBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key) { Key = key; }
        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden)
            : this(key) { SortIndicator = sortIndicator; Hidden = hidden; }

        public string Key { get; }
        public SortIndicator SortIndicator { get; set; }
        public bool Hidden { get; set; }
        public int Width { get; set; }
        public ColumnHeader Header { get; } = new ColumnHeader();

        public class ColumnHeader
        {
            public int VisiblePosition { get; set; }
        }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { Key = key; }

        public string Key { get; }
        public bool ColHeadersVisible { get; set; } = true;
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ColumnsCollection Columns { get; } = new ColumnsCollection();

        public class ColumnsCollection : List<UltraGridColumn>
        {
            public void AddRange(object[] columns) => base.AddRange(columns.Cast<UltraGridColumn>());
        }
    }

    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
    }

    /// <summary>The layout of a grid or combo: its bands and how they are drawn.</summary>
    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public UIElementBorderStyle BorderStyle { get; set; }
        public int MaxBandDepth { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class UltraGrid : DataGridView
    {
        public UltraGrid()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            // Cells are never editable here, whereas the library's grid lets cells be edited
            // unless told otherwise.
            ReadOnly = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        /// <summary>Raised after the Delete key has taken the selected rows out of the data.</summary>
        public event EventHandler AfterRowsDeleted;

        protected override void OnDataSourceChanged(EventArgs e)
        {
            Columns.Clear();
            DataTable table = (DataSource as DataView)?.Table ?? DataSource as DataTable;
            UltraGridBand band = DisplayLayout.BandsSerializer.FirstOrDefault();
            if (table != null)
            {
                // Hidden is read only when the data source is set: a hidden column is not created
                // at all, so changing Hidden later shows or hides nothing until the source is set
                // again, unlike the library's grid.
                IEnumerable<UltraGridColumn> shown = band != null && band.Columns.Count > 0
                    ? band.Columns.Where(c => !c.Hidden && table.Columns.Contains(c.Key)).OrderBy(c => c.Header.VisiblePosition)
                    : table.Columns.Cast<DataColumn>().Select(c => new UltraGridColumn(c.ColumnName));
                foreach (UltraGridColumn c in shown)
                {
                    var column = new DataGridViewTextBoxColumn { Name = c.Key, DataPropertyName = c.Key, HeaderText = c.Key };
                    if (c.Width > 0) column.Width = c.Width;
                    column.SortMode = DisplayLayout.Override.HeaderClickAction == HeaderClickAction.Default
                        ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
                    Columns.Add(column);
                }
            }
            UltraGridColumn sorted = band?.Columns.FirstOrDefault(c => c.SortIndicator != SortIndicator.None && table?.Columns.Contains(c.Key) == true);
            // A band's sort is applied only to a DataView whose Sort is still empty; a DataTable
            // source stays unsorted, where the library sorts whatever it is bound to.
            if (sorted != null && DataSource is DataView view && string.IsNullOrEmpty(view.Sort))
                view.Sort = sorted.Key + (sorted.SortIndicator == SortIndicator.Descending ? " DESC" : " ASC");
            ColumnHeadersVisible = band == null || band.ColHeadersVisible;
            base.OnDataSourceChanged(e);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // Delete takes the selected rows out at once, with no confirmation prompt and no
            // BeforeRowsDeleted event, both of which the library's grid has.
            if (e.KeyData != Keys.Delete || SelectedRows.Count == 0) return base.ProcessDataGridViewKey(e);
            foreach (DataRowView row in SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<DataRowView>().ToList())
                row.Delete();
            AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
            return true;
        }
    }

    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        /// <summary>
        /// Only stored; the list's own auto-complete does not change, unlike the library's combo.
        /// </summary>
        public new AutoCompleteMode AutoCompleteMode { get; set; }

        public new UltraComboStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown;
            set => base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        /// <summary>The list's value of the item at index.</summary>
        protected object ValueAt(int index)
        {
            object item = Items[index];
            return item is DataRowView row && !string.IsNullOrEmpty(ValueMember) ? row[ValueMember] : item;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
