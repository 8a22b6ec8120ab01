using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.Proc.Mobile;
using Ice.Core;
using Ice.Lib.App;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;
using Server;
using Xunit;

// Tests open windows: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The window as the host opens it, and the parts of it a user reaches.</summary>
sealed class Window : IDisposable
{
    public readonly Launch Launch;

    public Window(object options = null)
    {
        Launch = new Launch
        {
            Session = new Session(ServerData.Setting("Company"), ServerData.Setting("UserID")),
            LaunchFormOptions = options,
        };
        Launch.Start();
    }

    public Transaction Trans => (Transaction)Launch.lTrans;
    public MobileProcForm Form => (MobileProcForm)Launch.lForm;
    public MainPanel Main => Field<MainPanel>(Form, "mainPanel1");
    public DetailPanel Detail => Main.detailPanel1;
    public EpiUltraGrid Grid => Main.filterPanel1.extCompanyPanel.grdExtCompany;
    public System.Data.DataRow Param => Trans.ReportParmsView.dataView[Trans.ReportParmsView.Row].Row;
    public string StatusText => Field<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>(Form, "baseStatusBar").Panels["sbpStatus"].Text;

    /// <summary>Switches to the Filter sheet and presses its External Companies button,
    /// answering the search dialog as AnswerDialog does. Returns what the dialog listed.</summary>
    public string[] PickCompanies(params int[] rows)
    {
        Main.Controls.OfType<WindowDockingArea>().Single().Controls.OfType<TabControl>().Single().SelectedIndex = 1;
        Func<string[]> listed = AnswerDialog(rows);
        Field<EpiButton>(Main.filterPanel1.extCompanyPanel, "btnExtCompanyList").PerformClick();
        return listed();
    }

    public string Summary => Detail.txtExtCompany.Text;

    /// <summary>The companies the grid shows.</summary>
    public string[] Companies => Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ExtCompanyID"].Value.ToString()).ToArray();

    public static T Field<T>(object owner, string name)
        => (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

    /// <summary>Clicks the drawn tool of this key on a toolbar or in a menu.</summary>
    public void ClickTool(string key)
    {
        var area = Field<UltraToolbarsDockArea>(Form, "_ReportForm_Toolbars_Dock_Area_Top");
        var items = area.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>())
            .SelectMany(i => new[] { i }.Concat((i as ToolStripDropDownItem)?.DropDownItems.Cast<ToolStripItem>() ?? new ToolStripItem[0]));
        items.First(i => ((ToolBase)i.Tag).Key == key && i.Available).PerformClick();
    }

    /// <summary>Answers the next modal dialog: picks the rows at these indexes and presses OK,
    /// or presses Cancel when there are none. Returns what the dialog listed.</summary>
    public static Func<string[]> AnswerDialog(params int[] rows)
    {
        string[] listed = null;
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
            if (dialog == null) return;
            timer.Stop();
            var grid = dialog.Controls.OfType<DataGridView>().Single();
            listed = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ExtCompanyID"].Value.ToString()).ToArray();
            grid.ClearSelection();
            foreach (int i in rows) grid.Rows[i].Selected = true;
            ((Button)(rows.Length > 0 ? dialog.AcceptButton : dialog.CancelButton)).PerformClick();
        };
        timer.Start();
        return () => listed;
    }

    public void Dispose() { if (!Form.IsDisposed) Form.Close(); }
}
