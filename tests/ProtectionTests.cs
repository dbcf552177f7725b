/*
 * Checks active protection from the Overview page. The risk button toggles ApEnabled, saves it and
 * sets the tray balloon text, and a file written into a watched folder is reported only while
 * protection is on. With the first-start date moved 31 days back, the trial counts as expired and
 * the button shows a notice instead of toggling. The last test reads the expiry label, and the
 * next-scheduled label fed from ScheduledScans.txt in the data folder. Each test restores what it
 * changed in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using AV;
using AV.Translation;
using AvSrvEngine;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Active protection, its toggle on the Overview, the trial check and the Overview's lines.
    /// </summary>
    [Collection("ui")]
    public class ProtectionTests
    {
        private static Overview ShowOverview()
        {
            Ui.Run(() => Ui.Form.ShowPage(Page.Overview));
            return Ui.Current<Overview>();
        }

        private static void SetApEnabled(bool enabled)
        {
            var overview = ShowOverview();
            // The button is clicked only when the setting differs, so a call that asks for the
            // current state does nothing.
            if (Ui.Run(() => Global.Settings.ApEnabled) != enabled)
                Ui.Click(overview, "btnRisk_BtnClick");
        }

        [Fact]
        public void ToggleFlipsAndSavesTheSettingAndTellsTheTray()
        {
            SetApEnabled(true);
            var overview = ShowOverview();

            // Starting from enabled, one click must turn protection off in memory, in the saved
            // file and in the balloon text; the second click must turn it back on.
            Ui.Click(overview, "btnRisk_BtnClick");

            Assert.False(Ui.Run(() => Global.Settings.ApEnabled));
            Assert.False(AvOptions.Load(AvOptions.DefaultPath).ApEnabled);
            Assert.Equal(Strings.TxtActiveProtectionIsDisabled, Ui.Run(() => Ui.Form.TrayIcon.Icon.BalloonTipText));
            Ui.Click(overview, "btnRisk_BtnClick");
            Assert.True(AvOptions.Load(AvOptions.DefaultPath).ApEnabled);
            Assert.Equal(Strings.TxtActiveProtectionIsEnabled, Ui.Run(() => Ui.Form.TrayIcon.Icon.BalloonTipText));
        }

        [Fact]
        public void AFileDroppedIntoTheWatchedFolderIsReportedOnlyWhileProtectionIsOn()
        {
            var downloads = Ui.NewFolder();
            var reports = new List<string>();
            var reported = new AutoResetEvent(false);
            Action<FileStatusData> onReport = data => { lock (reports) reports.Add(data.FileDetails.Name); reported.Set(); };
            var proxy = Ui.Run(() => Global.Proxy);
            // The watched folder is a fresh one, so only files this test writes can be reported.
            proxy.Engine.SetDownloadFolderPath(new List<string> { downloads });
            proxy.ApReportFileStatusData += onReport;
            try
            {
                SetApEnabled(true);
                File.WriteAllText(Path.Combine(downloads, "on.com"), Ui.Eicar);
                Assert.True(reported.WaitOne(15000), "no report while protection is on");

                SetApEnabled(false);
                File.WriteAllText(Path.Combine(downloads, "off.com"), Ui.Eicar);
                // Three seconds without a signal is taken as no report, and the name check rejects
                // any report of off.com that was collected.
                Assert.False(reported.WaitOne(3000), "a report while protection is off");
                Assert.DoesNotContain(Path.Combine(downloads, "off.com"), reports);
            }
            finally
            {
                // Unsubscribing and re-enabling protection leave the proxy as it was for the tests
                // that follow.
                proxy.ApReportFileStatusData -= onReport;
                SetApEnabled(true);
            }
        }

        [Fact]
        public void AnExpiredTrialShowsTheNoticeAndTheToggleChangesNothing()
        {
            var firstStart = Path.Combine(AvOptions.DataDirectory, "FirstStart");
            var saved = File.ReadAllText(firstStart);
            var before = Ui.Run(() => Global.Settings.ApEnabled);
            // A first start 31 days back, written in round-trip format, must count as an expired
            // trial, as the assertion below requires.
            File.WriteAllText(firstStart, DateTime.Today.AddDays(-31).ToString("o", CultureInfo.InvariantCulture));
            try
            {
                Assert.True(Global.TrialExpired);
                Ui.PostClick(ShowOverview(), "btnRisk_BtnClick");
                var notice = Ui.WaitForDialog<popPlease>();
                Assert.Equal(Strings.TrialExpired, Ui.Run(() => ((KryptonWrapLabel)Ui.Get(notice, "lbText")).Text));
                Ui.Run(() => notice.Close());
                // The notice replaces the toggle: both the in-memory setting and the saved file
                // keep their earlier value.
                Assert.Equal(before, Ui.Run(() => Global.Settings.ApEnabled));
                Assert.Equal(before, AvOptions.Load(AvOptions.DefaultPath).ApEnabled);
            }
            finally
            {
                File.WriteAllText(firstStart, saved);
            }
            // Once the saved first-start text is restored, the trial must count as current again.
            Assert.False(Global.TrialExpired);
        }

        [Fact]
        public void OverviewShowsTheTrialExpiryAndTheNextScheduledScan()
        {
            var store = Path.Combine(AvOptions.DataDirectory, "ScheduledScans.txt");
            var overview = ShowOverview();
            Func<string, string> text = name => Ui.Run(() => ((KryptonWrapLabel)Ui.Get(overview, name)).Text);
            // The expiry is today plus the days still left, TrialWillLastDays minus TrialDays();
            // for example, with 30 and 5 the label shows today plus 25 days.
            Assert.Equal(DateTime.Now.AddDays(Global.TrialWillLastDays - Helper.Helper.TrialDays()).ToShortDateString(), text("lbExpDate"));
            // With no store file, the next scheduled scan reads as never.
            Assert.EndsWith(Strings.Never, text("lbNextScheduled"));

            var next = DateTime.Today.AddDays(3);
            // The store holds yesterday, today plus five and today plus three, out of order; the
            // label must show today plus three, the earliest time not yet past, so past times are
            // skipped and file order does not count.
            File.WriteAllLines(store, new[] { DateTime.Today.AddDays(-1).ToString("o"), next.AddDays(2).ToString("o"), next.ToString("o") });
            try
            {
                // The page is refreshed by hand after the store is written, before the label is
                // read.
                Ui.Run(() => overview.UpdateGui());
                Assert.EndsWith(next.ToShortDateString(), text("lbNextScheduled"));
            }
            finally
            {
                File.Delete(store);
            }
        }
    }
}
