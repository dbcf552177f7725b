/*
 * Checks the main window's header page switching and a header button's tooltip on the shared
 * program instance.
 */
using System.Windows.Forms;
using AV;
using Xunit;

namespace Tests
{
    [Collection("ui")]
    public class WindowTests
    {
        [Fact]
        public void StartsOnTheOverviewAndTheHeaderSwitchesPages()
        {
            Ui.Run(() => Ui.Form.ShowPage(Page.Overview));
            var overview = Ui.Current<Overview>();
            Assert.True(Ui.Run(() => Ui.Form.Visible && overview.Visible));

            // OnClick is protected on the header labels, so it is invoked by reflection to act as
            // a click.
            Ui.Run(() => Ui.Call(Ui.Get(Ui.Form, "lbManage"), "OnClick", System.EventArgs.Empty));
            Assert.IsType<Manage>(Ui.Current<Control>());
            Ui.Run(() => Ui.Call(Ui.Get(Ui.Form, "lbTools"), "OnClick", System.EventArgs.Empty));
            Assert.IsType<Tools>(Ui.Current<Control>());
            Ui.Run(() => Ui.Call(Ui.Get(Ui.Form, "lbOverview"), "OnClick", System.EventArgs.Empty));
            // Going back to the Overview must show the same page instance, not a newly built one.
            Assert.Same(overview, Ui.Current<Control>());

            // each hover over a header button shows the one tooltip it made the first time
            var settings = Ui.Get(overview, "btnSettings");
            System.Func<object> hover = () => { Ui.Call(settings, "btn_MouseHover", settings, System.EventArgs.Empty); return Ui.Get(settings, "_toolTip1"); };
            Assert.Same(Ui.Run(hover), Ui.Run(hover));
        }
    }
}
