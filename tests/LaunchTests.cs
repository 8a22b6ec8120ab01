/*
 * Opens the window without options and checks that it loads the default parameter row, shows it in
 * a bound control and binds the grid to the company view.
 */
using Xunit;

public class LaunchTests
{
    [Fact]
    public void Launch_loads_the_default_parameter_row_and_builds_the_form_around_it()
    {
        using (var w = new Window())
        {
            Assert.Single(w.Trans.ReportParmsView.dataView);
            Assert.Equal(5, w.Param["ProcessingDelay"]);
            Assert.Equal("5", Window.Field<Ice.Lib.Framework.EpiTextBox>(w.Detail, "txtContinuous").Text);
            Assert.Same(w.Trans.EpiDataViews["extCompanyList"].dataView, w.Grid.DataSource);
            Assert.True(w.Form.Visible);
        }
    }
}
