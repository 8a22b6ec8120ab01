using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class FilterTests
{
    static void Press(Control target, string method, Keys keys)
        => target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(KeyEventArgs) }, null)
            .Invoke(target, new object[] { new KeyEventArgs(keys) });

    [Fact]
    public void Picking_in_the_search_dialog_lists_only_multi_sonic_companies_and_fills_the_grid()
    {
        using (var w = new Window())
        {
            Assert.Equal("All Selected", w.Summary);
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
            w.Grid.ClearSelection();
            w.Grid.Rows[0].Selected = true;
            w.Grid.Rows[2].Selected = true;
            Press(w.Grid, "ProcessDataGridViewKey", Keys.Delete);
            Assert.Equal(new[] { "MOB02" }, w.Companies);
            Assert.Equal("Some Selected", w.Summary);

            w.Grid.CurrentCell = w.Grid.Rows[0].Cells[0];
            Press(w.Form, "OnKeyDown", Keys.Control | Keys.Delete);
            Assert.Empty(w.Trans.EpiDataViews["extCompanyList"].dataView);

            w.PickCompanies(0);
            w.Grid.Rows[0].Selected = true;
            Press(w.Grid, "ProcessDataGridViewKey", Keys.Delete);
            Assert.Equal("All Selected", w.Summary);
        }
    }
}
