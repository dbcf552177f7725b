/*
 * Runs scans from the Overview as the user would. Ticking the custom box and clicking scan opens
 * the Scan page with its custom option chosen, and OpenCustomScan returns that page. One test
 * scans a folder with an infected file through to the results page, cleans it into quarantine and
 * checks the Overview's last-scan and risk labels. One checks that a missing folder only shows a
 * message. One holds the scan on a gate in PreScan so it can answer the cancel dialog first with
 * No and then with Yes.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AV;
using AV.Translation;
using AvSrvEngine;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Scans started from the Overview, as the user starts them.
    /// </summary>
    [Collection("ui")]
    public class ScanTests
    {
        private static Scan OpenCustomScan()
        {
            Ui.Run(() => Ui.Form.ShowPage(Page.Overview));
            var overview = Ui.Current<Overview>();
            // With the custom box ticked, the scan button must open the Scan page with rbC chosen,
            // as the assertion below checks.
            Ui.Run(() => ((KryptonCheckBox)Ui.Get(overview, "chkbCustom")).Checked = true);
            Ui.Click(overview, "btnScan_BtnClick");
            var scan = Ui.Current<Scan>();
            Assert.True(Ui.Run(() => scan.rbC.Checked));
            return scan;
        }

        [Fact]
        public void CustomScanListsTheRiskCleaningQuarantinesItAndTheOverviewShowsIt()
        {
            string infected;
            var folder = Ui.InfectedFolder(out infected);
            var scan = OpenCustomScan();
            Ui.Run(() => scan.CustomFolder = folder);

            Ui.Click(scan, "btnScanNow_BtnClick");
            Ui.WaitUntil(() => Ui.Form.Controls[0] is ScanFinished, "the results page");

            var finished = Ui.Current<ScanFinished>();
            Assert.Equal(2, ScanInProgress.ScannedSoFar);
            var found = Assert.Single(Ui.Run(() => Global.Proxy.FoundIssues));
            // The found issue must carry Quarantine as its action, and cleaning then records
            // Quarantine as the result and removes the infected file.
            Assert.Equal(CleanAction.Quarantine, found.Action);
            Assert.Equal(Strings.TrayThreatsFound, Ui.Run(() => Ui.Form.TrayIcon.Icon.BalloonTipText));
            Ui.Click(finished, "btnClean_BtnClick");
            Assert.True(Ui.Run(() => finished.IsCleanCompleted));
            Assert.Equal(CleanAction.Quarantine, found.CleanResult);
            Assert.False(File.Exists(infected));

            Ui.Click(finished, "btnBack_BtnClick");
            var overview = Ui.Current<Overview>();
            // Back on the Overview, the last-scan label must contain today's date, and the risk
            // label must start with the history's total and a space, for example "3 " for three
            // threats found.
            Assert.Contains(DateTime.Now.ToShortDateString(), Ui.Run(() => ((KryptonWrapLabel)Ui.Get(overview, "lbLastScan")).Text));
            var risks = Ui.Run(() => new History(Global.Settings.HistoryDirectory).TotalThreatsFound);
            Assert.True(risks > 0);
            Assert.StartsWith(risks + " ", Ui.Run(() => ((KryptonWrapLabel)Ui.Get(overview, "lbRisks")).Text));
        }

        [Fact]
        public void CustomScanWithoutAFolderStartsNothing()
        {
            var scan = OpenCustomScan();
            Ui.Run(() => scan.CustomFolder = null);

            Ui.Click(scan, "btnScanNow_BtnClick");

            Assert.Same(scan, Ui.Current<Scan>());
            Assert.Equal(Strings.Scan_Choose_a_folder, Ui.Run(() => ((KryptonWrapLabel)Ui.Get(scan, "lbMessage")).Text));
        }

        [Fact]
        public void CancelAskedNoGoesOnAndYesEndsOnTheResultsPage()
        {
            var folder = Ui.NewFolder();
            // Two hundred clean files give the scan work to do while the cancel dialog is
            // answered.
            for (var i = 0; i < 200; i++)
                File.WriteAllText(Path.Combine(folder, i + ".txt"), "clean " + i);
            var scan = OpenCustomScan();
            var gate = new ManualResetEventSlim();
            Ui.Run(() =>
            {
                scan.CustomFolder = folder;
                // Starting the scan and subscribing the gate in one UI call means the progress
                // page is already current when the test reads it below.
                Ui.Call(scan, "btnScanNow_BtnClick", scan, EventArgs.Empty);
                // Each PreScan call blocks on the gate until the finally block sets it, holding
                // the scan while both dialogs are answered.
                Global.Proxy.PreScan += data => gate.Wait();
            });
            var progress = Ui.Current<ScanInProgress>();
            try
            {
                Ui.PostClick(progress, "btnCancel_BtnClick");
                Ui.Run(() => Ui.Call(Ui.WaitForDialog<popCancelScan>(), "btnNo_BtnClick", null, EventArgs.Empty));
                // After No, the cancel button must become enabled again and the state must still
                // be ScanStarted.
                Ui.WaitUntil(() => (bool)Ui.Call(Ui.Get(progress, "btnCancel"), "get_Enabled"), "the scan to go on");
                Assert.Equal(AvState.ScanStarted, Ui.Run(() => Global.Proxy.AvState));

                Ui.PostClick(progress, "btnCancel_BtnClick");
                Ui.Run(() => Ui.Call(Ui.WaitForDialog<popCancelScan>(), "btnYes_BtnClick", null, EventArgs.Empty));
                Ui.WaitForDialog<popPleaseWait>();
            }
            finally
            {
                // Opening the gate in finally releases the blocked scan even when an assertion
                // above fails.
                gate.Set();
            }
            // Once the please-wait dialog is gone, the results page must be shown and the state
            // must be OnDemandAborted.
            Ui.WaitUntil(() => !Application.OpenForms.OfType<popPleaseWait>().Any(f => f.Visible), "the wait dialog to close");
            Assert.IsType<ScanFinished>(Ui.Current<Control>());
            Assert.Equal(AvState.OnDemandAborted, Ui.Run(() => Global.Proxy.AvState));
        }
    }
}
