// Stand-in for the client framework's helpers: texts, message boxes, combo filling, the service
// factory, report tool bar and list functions, and the search dialog. A namespace that the
// window imports and uses nothing from holds one internal type, so that it exists for the compiler.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Ice { internal static class Imported { } }
namespace Ice.Lib { internal static class Imported { } }
namespace Ice.Lib.Data { internal static class Imported { } }
namespace Ice.Lib.Customization { internal static class Imported { } }
namespace Ice.Lib.Searching { internal static class Imported { } }
namespace Ice.Lib.ExtendedProps { internal static class Imported { } }
namespace Ice.Contracts { internal static class Imported { } }
namespace Ice.Data { internal static class Imported { } }
namespace Ice.UI { internal static class Imported { } }
namespace Ice.Bpm { internal static class Imported { } }
namespace Ice.Adapters { internal static class Imported { } }
namespace Ice.Lib.Framework.ToolManager { internal static class Imported { } }
namespace Ice.UI.ToolClient { internal static class Imported { } }
namespace Erp.Contracts.Proc.Mobile { internal static class Imported { } }

namespace Ice.Common
{
    /// <summary>An error that the application server reports.</summary>
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}

namespace Ice.Lib.Searches
{
    public enum DataSetMode { RowsDataSet, ListDataSet }

    public class SearchOptions
    {
        public DataSetMode DataSetMode { get; set; }
    }
}

namespace Ice.Lib.ExceptionHandler
{
    public static class ExceptionBox
    {
        public static void Show(Exception ex) => MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}

namespace Ice.Lib.Framework
{
    /// <summary>The texts of the calling assembly, from its resource "&lt;assembly name&gt;.Strings".</summary>
    public static class EpiString
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            Assembly caller = Assembly.GetCallingAssembly();
            return new ResourceManager(caller.GetName().Name + ".Strings", caller).GetString(key) ?? key;
        }
    }

    public static class EpiMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
    }

    public static class FormFunctions
    {
        /// <summary>Fills table from a "code`description~code`description" list and makes it the
        /// combo's list: descriptions shown, codes as values.</summary>
        public static void ComboFillDescrp(string list, DataTable table, EpiUltraCombo combo, bool clear)
        {
            if (!table.Columns.Contains("Code")) table.Columns.Add("Code");
            if (!table.Columns.Contains("Description")) table.Columns.Add("Description");
            if (clear) table.Rows.Clear();
            foreach (string entry in list.Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] pair = entry.Split('`');
                table.Rows.Add(pair[0], pair.Length > 1 ? pair[1] : pair[0]);
            }
            combo.DisplayMember = "Description";
            combo.ValueMember = "Code";
            combo.DataSource = table;
        }
    }

    public static class WCFServiceSupport
    {
        /// <summary>Connects to a service of the application server for this session.</summary>
        public static T CreateImpl<T>(Ice.Core.Session session, string uriPath) where T : class
            => (T)Activator.CreateInstance(typeof(T), session, uriPath);
    }
}

namespace Epicor.ServiceModel.Channels
{
    public abstract class ImplBase<TContract>
    {
        public static string UriPath => typeof(TContract).FullName;
    }
}

namespace Ice.Lib.Report
{
    public static class EpiReportFunctions
    {
        /// <summary>The column's values of the table's rows, joined by "~".</summary>
        public static string CreateList(DataTable table, string column)
            => string.Join("~", table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => r[column].ToString()));

        /// <summary>Adds the tools a process window answers and its designer lacks.</summary>
        public static void AdjustReportToolBar(UltraToolbarsManager manager)
        {
            var process = new ButtonTool("ProcessTool");
            process.SharedProps.Caption = "Save Process Task";
            var clear = new ButtonTool("ClearTool");
            clear.SharedProps.Caption = "Clear";
            manager.Toolbars.FirstOrDefault(t => t.Key == "Standard Tools")?.NonInheritedTools.AddRange(new ToolBase[] { new ButtonTool("ProcessTool"), new ButtonTool("ClearTool") });
            manager.Tools.AddRange(new ToolBase[] { process, clear });
        }
    }
}

namespace Ice.UI.FormFunctions
{
    public static class SearchFunctions
    {
        /// <summary>The server's rows of adapterName that match where: all of them without a
        /// dialog, or those the user picks in one. found tells whether any came back.</summary>
        public static DataSet listLookup(object trans, string adapterName, ref bool found, bool showSearch, string where, bool multiSelect)
        {
            DataSet matches = Server.ServerData.Search(adapterName, where);
            found = false;
            if (!showSearch)
            {
                found = matches.Tables[0].Rows.Count > 0;
                return matches;
            }
            using (var form = new Form { Text = "Search", Width = 520, Height = 340, StartPosition = FormStartPosition.CenterScreen })
            {
                var grid = new DataGridView
                {
                    Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, MultiSelect = multiSelect,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect, DataSource = matches.Tables[0],
                };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
                var buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
                buttons.Controls.AddRange(new Control[] { ok, cancel });
                form.Controls.AddRange(new Control[] { grid, buttons });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() != DialogResult.OK) return null;
                DataSet picked = matches.Clone();
                foreach (DataGridViewRow row in grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index))
                    picked.Tables[0].ImportRow(((DataRowView)row.DataBoundItem).Row);
                found = picked.Tables[0].Rows.Count > 0;
                return picked;
            }
        }
    }
}
