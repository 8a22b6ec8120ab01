/*
 * Checks two-way binding between the detail panel's controls and the single parameter row. It also
 * checks the rule that locks the recurring box while the schedule is Now, and the entries both
 * combos list.
 */
using System.Linq;
using System.Reflection;
using Ice.Lib.Framework;
using Xunit;

public class ParameterTests
{
    /// <summary>
    /// Reads a field of the detail panel by name through reflection, for controls not reached
    /// directly.
    /// </summary>
    static T Control<T>(Window w, string name) => Window.Field<T>(w.Detail, name);

    /// <summary>Picks the item shown as text, as a user does in the drop-down.</summary>
    static void Pick(EpiUltraCombo combo, string text)
    {
        // Setting SelectedIndex does not raise SelectionChangeCommitted, so the protected
        // OnSelectionChangeCommitted is invoked by reflection to run the handlers a real pick
        // runs. First throws if no item shows this text.
        combo.SelectedIndex = Enumerable.Range(0, combo.Items.Count).First(i => combo.GetItemText(combo.Items[i]) == text);
        typeof(System.Windows.Forms.ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(combo, new object[] { System.EventArgs.Empty });
    }

    [Fact]
    public void Edits_through_bound_controls_reach_the_parameter_row_and_row_changes_show()
    {
        using (var w = new Window())
        {
            var delay = Control<EpiTextBox>(w, "txtContinuous");
            delay.Text = "12";
            Assert.Equal(12, w.Param["ProcessingDelay"]);
            // Text that is not a number leaves the last good value, 12, in the row.
            delay.Text = "abc";
            Assert.Equal(12, w.Param["ProcessingDelay"]);

            Control<EpiCheckBox>(w, "chkContinuous").Checked = true;
            Assert.Equal(true, w.Param["Continuous"]);

            Pick(w.Detail.cboLogLevel, "Detailed");
            Assert.Equal(3, w.Param["LogLevel"]);

            // Writing the row directly must reach the bound text box, the other direction of the
            // binding.
            w.Param["LogFilename"] = "/tmp/sync.log";
            Assert.Equal("/tmp/sync.log", w.Detail.txtLogFile.Text);
        }
    }

    [Fact]
    public void Recurring_is_locked_while_the_schedule_is_now_and_free_with_another()
    {
        using (var w = new Window())
        {
            var recurring = Control<EpiCheckBox>(w, "epiCheckBox2");
            // The default schedule is Now, number 0, so the box starts disabled.
            Assert.False(recurring.Enabled);

            Pick(w.Detail.cboSchedule, "Nightly");
            // Schedule numbers are held as long, so the row is compared with 2L and 0L.
            Assert.Equal(2L, w.Param["AgentSchedNum"]);
            Assert.True(recurring.Enabled);

            Pick(w.Detail.cboSchedule, "Now");
            Assert.Equal(0L, w.Param["AgentSchedNum"]);
            Assert.False(recurring.Enabled);
        }
    }

    [Fact]
    public void Both_combos_list_the_servers_entries_and_show_the_rows_value()
    {
        using (var w = new Window())
        {
            var schedule = w.Detail.cboSchedule;
            var level = w.Detail.cboLogLevel;
            // These entries, in this order, come from the server's schedule and code lists.
            Assert.Equal(new[] { "Now", "Every Hour", "Nightly", "Weekly" }, schedule.Items.Cast<object>().Select(schedule.GetItemText));
            Assert.Equal(new[] { "None", "Errors", "Summary", "Detailed" }, level.Items.Cast<object>().Select(level.GetItemText));
            Assert.Equal("Now", schedule.Text);
            Assert.Equal("Errors", level.Text);
        }
    }
}
