/*
 * Runs definition updates through the Overview page's update button and checks what they leave
 * behind: the update result, stored version and date, new detections, the button image and the
 * definitions label. UpdateFromOverview clicks the button and blocks until the proxy reports
 * completion; the failure test moves the UpdateServer folder aside so the same path ends in an
 * exception. The last test holds the tray as not ready and expects a please-wait message until it
 * is ready again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AV;
using AV.Properties;
using AV.Translation;
using AvSrvEngine;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The definitions update started from the Overview.
    /// </summary>
    [Collection("ui")]
    public class UpdateTests
    {
        private static Overview UpdateFromOverview()
        {
            var done = new ManualResetEventSlim();
            Action<AvUpdate.UpdateFinishedEventArgs> onDone = e => done.Set();
            Ui.Run(() => Ui.Form.ShowPage(Page.Overview));
            var overview = Ui.Current<Overview>();
            // The handler is added on the UI thread before the click, so a completion raised
            // during the click is still caught, and it is removed afterwards so later updates do
            // not signal this event.
            Ui.Run(() => Global.Proxy.UpdateCompleted += onDone);
            Ui.Click(overview, "btnUpdate_BtnClick");
            Assert.True(done.Wait(30000), "the update did not end");
            Ui.Run(() => Global.Proxy.UpdateCompleted -= onDone);
            // lets the window take the result, which it does after the service's callback
            Ui.Run(() => { });
            return overview;
        }

        private static Color UpdateButtonColour(Overview overview)
        {
            // The top-left pixel of the button's image tells which resource image is on view,
            // compared with the same pixel of the normal or attention bitmap.
            return Ui.Run(() => ((Bitmap)((PictureBox)Ui.Get(overview, "btnUpdate")).Image).GetPixel(0, 0));
        }

        [Fact]
        public void UpdateBringsNewerDefinitionsThatDetectMore()
        {
            var file = Path.Combine(Ui.NewFolder(), "update-only.bin");
            File.WriteAllText(file, "xx SECURITY-UPDATE-TEST-SIGNATURE xx");
            var engine = Ui.Run(() => Global.Proxy.Engine);
            // Before the update the file's marker is not detected, so the later detection shows
            // the new definitions came from the update.
            Assert.Null(engine.ScanFile(file, RunTypes.Manual, CleanAction.Reported).MalwareInfo);

            var overview = UpdateFromOverview();

            Assert.Equal(UpdateResult.Success, Ui.Run(() => Global.UpdateResult));
            // The update is expected to raise the database version to 2 and stamp today's date.
            Assert.Equal(2u, Ui.Run(() => Global.Settings.DatabaseVersion));
            Assert.Equal(DateTime.Today, Ui.Run(() => Global.Settings.UpdateDate.Date));
            Assert.Equal("Test.UpdateOnly", engine.ScanFile(file, RunTypes.Manual, CleanAction.Reported).MalwareInfo.Name);
            Assert.Equal(Resources.btnUpdate.GetPixel(0, 0), UpdateButtonColour(overview));
            Assert.Contains(DateTime.Today.ToShortDateString(), Ui.Run(() => ((KryptonWrapLabel)Ui.Get(overview, "lbThreatDefinition")).Text));
        }

        [Fact]
        public void AnUnreachableAddressEndsInExceptionAndTheAttentionImage()
        {
            var server = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateServer");
            // Moving the UpdateServer folder away makes the update source unreachable; finally
            // moves it back even when an assertion fails.
            Directory.Move(server, server + ".away");
            try
            {
                var overview = UpdateFromOverview();

                Assert.Equal(UpdateResult.Exception, Ui.Run(() => Global.UpdateResult));
                Assert.Equal(Resources.btnUpdate_attention.GetPixel(0, 0), UpdateButtonColour(overview));
            }
            finally
            {
                Directory.Move(server + ".away", server);
            }
        }

        [Fact]
        public void WhileTheTrayIsNotReadyTheOverviewWaitsForIt()
        {
            Ui.Run(() => Ui.Form.ShowPage(Page.Overview));
            FormlessTray.IsReady = false;
            try
            {
                // PostClick is used because the click opens a modal message, which would block an
                // Invoke.
                Ui.PostClick(Ui.Current<Overview>(), "btnUpdate_BtnClick");
                var please = Ui.WaitForDialog<popPlease>();
                Assert.Equal(Strings.TxtServiceRestartInProgress, Ui.Run(() => ((KryptonWrapLabel)Ui.Get(please, "lbText")).Text));
            }
            finally
            {
                // Restored in finally even when an assertion fails; the wait below expects the
                // message to close once the tray is ready.
                FormlessTray.IsReady = true;
            }
            Ui.WaitUntil(() => !Application.OpenForms.OfType<popPlease>().Any(f => f.Visible), "the message to close");
        }
    }
}
