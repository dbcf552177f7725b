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

            Ui.Run(() => Ui.Call(Ui.Get(Ui.Form, "lbManage"), "OnClick", System.EventArgs.Empty));
            Assert.IsType<Manage>(Ui.Current<Control>());
            Ui.Run(() => Ui.Call(Ui.Get(Ui.Form, "lbTools"), "OnClick", System.EventArgs.Empty));
            Assert.IsType<Tools>(Ui.Current<Control>());
            Ui.Run(() => Ui.Call(Ui.Get(Ui.Form, "lbOverview"), "OnClick", System.EventArgs.Empty));
            Assert.Same(overview, Ui.Current<Control>());
        }
    }
}
