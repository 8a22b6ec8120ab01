/*
 * Drives the filter sheet's company list as a user does: picking companies in the search dialog,
 * cancelling it, and removing rows by keys. After each step the tests check the grid's rows and
 * the summary text. Each test opens its own Window, which closes the form when disposed. The
 * search dialog is answered by a timer that Window.AnswerDialog starts before the button is
 * clicked.
 */
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class FilterTests
{
    /// <summary>Presses keys (xdotool's names) on the company grid as a user does: the X server
    /// delivers them to the focused window, where the form's key preview and the grid both see them.</summary>
    static void Press(Window w, string keys)
    {
        // The grid must hold focus; otherwise the keys reach whichever control has it and the grid
        // never handles them.
        w.Grid.Focus();
        Process.Start("xdotool", $"windowfocus --sync {w.Form.Handle} key {keys}").WaitForExit();
        // xdotool returns once the keys are sent, not once they are handled, so messages are
        // pumped for about half a second (10 × 50 ms) before the asserts.
        for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(50); }
    }

    [Fact]
    public void Picking_in_the_search_dialog_lists_only_multi_sonic_companies_and_fills_the_grid()
    {
        using (var w = new Window())
        {
            Assert.Equal("All Selected", w.Summary);
            // Of the three companies the dialog listed, picking indexes 0 and 2 should leave MOB01
            // and MOB03 in the grid.
            Assert.Equal(new[] { "MOB01", "MOB02", "MOB03" }, w.PickCompanies(0, 2));
            Assert.Equal(new[] { "MOB01", "MOB03" }, w.Companies);
            Assert.Equal(new[] { "ExtCompanyID", "ExtCompanyName" }, w.Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
            Assert.Equal("Some Selected", w.Summary);
        }
    }

    [Fact]
    public void Cancelling_the_search_dialog_leaves_the_list_as_it_was()
    {
        using (var w = new Window())
        {
            w.PickCompanies(1);
            // With no indexes AnswerDialog presses Cancel, so the MOB02 picked before must stay.
            w.PickCompanies();
            Assert.Equal(new[] { "MOB02" }, w.Companies);
            Assert.Equal("Some Selected", w.Summary);
        }
    }

    [Fact]
    public void Removing_companies_by_the_delete_key_and_the_delete_tool()
    {
        using (var w = new Window())
        {
            w.PickCompanies(0, 1, 2);
            w.Grid.CurrentCell = w.Grid.Rows[1].Cells[0];
            // Row 1 (MOB02) is the current cell, so ctrl+Delete removes it.
            Press(w, "ctrl+Delete");
            Assert.Equal(new[] { "MOB01", "MOB03" }, w.Companies);

            w.Grid.ClearSelection();
            w.Grid.Rows[1].Selected = true;
            Press(w, "Delete");
            Assert.Equal(new[] { "MOB01" }, w.Companies);
            Assert.Equal("Some Selected", w.Summary);

            w.Grid.Rows[0].Selected = true;
            Press(w, "Delete");
            // With the last company gone the view is empty and the summary is back to the launch
            // state.
            Assert.Empty(w.Trans.EpiDataViews["extCompanyList"].dataView);
            Assert.Equal("All Selected", w.Summary);
        }
    }
}
