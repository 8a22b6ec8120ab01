/*
 * Exercises the toolbar's Submit, Process, Clear and Exit tools and checks their effects in the
 * server's data file and in a log file. With schedule 0 Submit runs the process at once and writes
 * a run line to the log. With another schedule it stores an AgentTask row and runs nothing.
 * Reopening passes ReportArgs or ProcessArgs to a new Window, which reads the stored row back. The
 * last test calls the adapter directly, without a form.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.Adapters;
using Ice.Common;
using Ice.Core;
using Ice.Lib.Framework;
using Server;
using Xunit;

public class TaskTests
{
    /// <summary>
    /// Load re-reads the data file, so rows stored by earlier steps are seen; the table's final row
    /// is taken as the one just stored.
    /// </summary>
    static DataRow LastTask(string table) => ServerData.Load().Tables[table].Rows.Cast<DataRow>().Last();

    [Fact]
    public void Submit_now_runs_at_once_and_the_run_line_names_the_picked_companies()
    {
        // An empty temporary file serves as the log file, so its text afterwards is only what this
        // run wrote.
        string log = Path.GetTempFileName();
        using (var w = new Window())
        {
            w.PickCompanies(0, 1);
            w.Detail.txtLogFile.Text = log;
            w.ClickTool("SubmitTool");
            // The run line carries the defaults, log level 1 and delay 5, with the picked
            // companies joined by commas in grid order.
            Assert.EndsWith("Erp.UIProc.Mobile LogLevel=1 Continuous=False Delay=5 Companies=MOB01,MOB02", File.ReadAllText(log).Trim());
            Assert.Equal("The process was submitted.", w.StatusText);
        }
    }

    [Fact]
    public void Submit_on_a_schedule_stores_the_task_and_runs_nothing()
    {
        string log = Path.GetTempFileName();
        using (var w = new Window())
        {
            // Setting the schedule in the row, without the combo, is enough for Submit to store a
            // task.
            w.Param["AgentSchedNum"] = 2L;
            w.Detail.txtLogFile.Text = log;
            w.ClickTool("SubmitTool");
            DataRow task = LastTask("AgentTask");
            // The data file holds every value as a string, so the schedule reads back as "2".
            Assert.Equal(new object[] { "SystemTaskAgent", "2", "Erp.UIProc.Mobile" }, new[] { task["AgentID"], task["AgentSchedNum"], task["ProcessName"] });
            Assert.Equal("", File.ReadAllText(log));
        }
    }

    [Fact]
    public void An_agent_task_reopens_with_its_parameters_and_companies_and_a_missing_one_is_an_error()
    {
        using (var w = new Window())
        {
            w.PickCompanies(2);
            w.Param["AgentSchedNum"] = 3L;
            w.Param["ProcessingDelay"] = 17;
            w.ClickTool("SubmitTool");
        }
        // The first window is closed by now, and its Submit has stored the task read here.
        int taskNum = int.Parse((string)LastTask("AgentTask")["AgentTaskNum"]);
        // Agent, schedule and task number select the stored task to reopen.
        using (var w = new Window(new ReportArgs("SystemTaskAgent", 3, taskNum)))
        {
            Assert.Equal("17", Window.Field<EpiTextBox>(w.Detail, "txtContinuous").Text);
            Assert.Equal("Weekly", w.Detail.cboSchedule.Text);
            Assert.Equal(new[] { "MOB03" }, w.Companies);
            Assert.Equal("Some Selected", w.Summary);
        }
        // Built as a bare Launch instead of a Window so the exception from Start can be caught; no
        // task is expected under taskNum + 1.
        var missing = new Ice.Lib.App.Launch { Session = new Session("MAIN", "manager"), LaunchFormOptions = new ReportArgs("SystemTaskAgent", 3, taskNum + 1) };
        Assert.Throws<BusinessObjectException>(() => missing.Start());
        // A failed Start must still dispose the form it created.
        Assert.True(missing.lForm.IsDisposed);
    }

    [Fact]
    public void A_saved_process_task_reopens_with_its_parameters_and_companies()
    {
        using (var w = new Window())
        {
            w.PickCompanies(0);
            w.Param["ProcessingDelay"] = 21;
            // The Process tool saves a ProcessTask row under the session company and process ID
            // MOBSYNC.
            w.ClickTool("ProcessTool");
        }
        DataRow task = LastTask("ProcessTask");
        Assert.Equal(new object[] { "MAIN", "MOBSYNC" }, new[] { task["Company"], task["ProcessID"] });
        using (var w = new Window(new ProcessArgs("MAIN", "Erp", "MOBSYNC", int.Parse((string)task["TaskNum"]))))
        {
            Assert.Equal(21, w.Param["ProcessingDelay"]);
            Assert.Equal(new[] { "MOB01" }, w.Companies);
        }
    }

    [Fact]
    public void Clear_restores_the_default_row_and_exit_closes_the_window()
    {
        using (var w = new Window())
        {
            var delay = Window.Field<EpiTextBox>(w.Detail, "txtContinuous");
            delay.Text = "30";
            // Clear puts the default row back, and the bound box shows its delay again.
            w.ClickTool("ClearTool");
            Assert.Equal(5, w.Param["ProcessingDelay"]);
            Assert.Equal("5", delay.Text);

            w.ClickTool("ExitTool");
            Assert.True(w.Form.IsDisposed);
        }
    }

    [Fact]
    public void The_adapters_rules_for_its_sender_an_empty_parameter_set_and_a_missing_code_list()
    {
        // A sender that is not a launched transaction makes BOConnect throw this message.
        var wrongSender = new MobileAdapter(new object());
        Assert.Equal("The process could not connect: its sender is not a launched transaction with a session.",
            Assert.Throws<System.ApplicationException>(() => wrongSender.BOConnect()).Message);

        var adapter = new MobileAdapter(new Ice.Lib.App.Launch { Session = new Session("MAIN", "manager") });
        Assert.True(adapter.BOConnect());
        adapter.GetNewParameters();
        adapter.SubmitToAgent("SystemTaskAgent", 1, 0);
        // clearData empties the adapter's data, so the count after GetParamsFromAgent counts only
        // the reloaded row.
        adapter.clearData();
        adapter.GetParamsFromAgent("SystemTaskAgent", 1, int.Parse((string)LastTask("AgentTask")["AgentTaskNum"]));
        Assert.Equal(1, adapter.ProcData.MobileParam.Count);

        // A field with no code list yields an empty string, not an exception.
        Assert.Equal("", adapter.GetCodeDescList("Erp", "ConfiguratorSyncParam", "NoSuchField"));
    }
}
