/*
 * Drives the main window's close button through its before-close dialog and checks each answer.
 * The purchase and activation answers must get their configured address into the data folder's log
 * and leave the window shown. The close answer hides the window into the tray, and exit ends the
 * program with the tray icon hidden and LastScan left as it was saved. The last test edits an
 * option in the settings view's grid and checks that both the saved file and a following scan
 * reflect the change.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AV;
using AvSrvEngine;
using Helper;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Closing the window, and the settings view.
    /// </summary>
    [Collection("ui")]
    public class CloseTests
    {
        /// <summary>
        /// The close click is posted, and the dialog it opens is then awaited separately, so the
        /// test can reach the dialog and invoke the named handler on it.
        /// </summary>
        private static void AnswerBeforeClose(string button)
        {
            Ui.Post(() => Ui.Form.CloseXClick());
            var dialog = Ui.WaitForDialog<popBeforeClose>();
            Ui.Run(() => Ui.Call(dialog, button, null, EventArgs.Empty));
        }

        /// <summary>
        /// A missing log counts as empty text, so the absence check in a test holds even before
        /// anything has been written.
        /// </summary>
        private static string Log()
        {
            var log = Path.Combine(AvOptions.DataDirectory, "log.txt");
            return File.Exists(log) ? File.ReadAllText(log) : "";
        }

        [Theory]
        [InlineData("bnPurchase_BtnClick", "PurchaseAddress")]
        [InlineData("lbClickHere_Click", "ActivationAddress")]
        public void PurchaseAndActivateOpenTheirPages(string button, string setting)
        {
            // The address must be absent from the log at first, so the wait below can pass only on
            // an entry made after this answer.
            var address = System.Configuration.ConfigurationManager.AppSettings[setting];
            Assert.DoesNotContain(address, Log());

            AnswerBeforeClose(button);

            Ui.WaitUntil(() => Log().Contains(address), "the page to be opened");
            // Neither of these answers closes the window: it must still be visible afterwards.
            Assert.True(Ui.Run(() => Ui.Form.Visible));
        }

        [Fact]
        public void CloseHidesTheWindowIntoTheTrayAndTheTrayOpensItAgain()
        {
            AnswerBeforeClose("btnCloseX_BtnClick");
            Ui.WaitUntil(() => !Ui.Form.Visible, "the window to hide");

            // The first item of the tray icon's context menu is expected to show the window again.
            Ui.Run(() => Ui.Form.TrayIcon.Icon.ContextMenuStrip.Items[0].PerformClick());

            Assert.True(Ui.Run(() => Ui.Form.Visible));
        }

        [Fact]
        public void ExitShutsTheServiceDownAndEndsTheProgram()
        {
            var tray = Ui.Run(() => Ui.Form.TrayIcon.Icon);
            // LastScan is set to two days back, so the final assertion shows that exiting left the
            // saved value untouched.
            Ui.SaveSettings(o => o.LastScan = DateTime.Today.AddDays(-2));

            AnswerBeforeClose("bnExit_BtnClick");

            Assert.True(Ui.Exited);
            // The tray icon was captured before exit so that it can still be checked once the
            // program has ended.
            Assert.False(tray.Visible);
            Assert.Equal(DateTime.Today.AddDays(-2), AvOptions.Load(AvOptions.DefaultPath).LastScan);
        }

        [Fact]
        public void ASettingChangedInTheViewReachesTheService()
        {
            var folder = Ui.NewFolder();
            File.WriteAllText(Path.Combine(folder, "eicar.dat"), Ui.Eicar);
            Ui.Post(() => Ui.Form.Settings_Click(null, EventArgs.Empty));
            var view = Ui.WaitForDialog<popSettings>();
            Ui.Run(() =>
            {
                // The grid edits the AvOptions object itself, and the change must be saved by the
                // time the view has closed, as the load below checks.
                var options = (AvOptions)view.Grid.SelectedObject;
                options.ScanAllFiles = false;
                view.Close();
            });
            try
            {
                Assert.False(AvOptions.Load(AvOptions.DefaultPath).ScanAllFiles);
                // With ScanAllFiles off the .dat file gives no report; the finally block turns the
                // option back on, so the scan after it must report that file once.
                Assert.Empty(ServiceTests.Scan(folder).Reports);
            }
            finally
            {
                Ui.SaveSettings(o => o.ScanAllFiles = true);
            }
            Assert.Single(ServiceTests.Scan(folder).Reports);
        }
    }
}
