/*
 * Exercises the scan service through Global.Proxy. Scan subscribes to file reports, to the
 * optional PreScan callback and to state changes, starts a manual scan and waits up to a minute
 * for a complete or aborted state, returning what it collected; the other test classes use it too.
 * The tests check that only the infected file is reported and that a folder listed twice is
 * scanned once. They also check that the quarantine folder, always-allowed folders and unlisted
 * extensions are skipped, that an abort ends the scan aborted, and that cleaning with Quarantine
 * moves the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using AvSrvEngine;
using Helper;
using Helper.Proxy;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The service through the client, as the window calls it.
    /// </summary>
    [Collection("ui")]
    public class ServiceTests
    {
        /// <summary>
        /// Collects one scan's reports and state changes; Ended is set at the first complete or
        /// aborted state.
        /// </summary>
        internal class ScanRun
        {
            public readonly List<FileStatusData> Reports = new List<FileStatusData>();
            public readonly List<AvState> States = new List<AvState>();
            public readonly ManualResetEventSlim Ended = new ManualResetEventSlim();
        }

        internal static ScanRun Scan(string folder, Action<PreScanFileData> onFile = null)
        {
            return Scan(ScanType.Custom(folder), onFile);
        }

        internal static ScanRun Scan(ScanType scanType, Action<PreScanFileData> onFile = null)
        {
            var run = new ScanRun();
            var proxy = Ui.Run(() => Global.Proxy);
            // ResetEvents is called before subscribing and again after the wait, so only this
            // run's handlers are attached while it runs.
            proxy.ResetEvents();
            proxy.ReportFileStatusData += data => { lock (run) run.Reports.Add(data); };
            if (onFile != null)
                proxy.PreScan += onFile;
            proxy.SavapiChangedState += state =>
            {
                run.States.Add(state);
                if (state == AvState.OnDemandComplete || state == AvState.OnDemandAborted)
                    run.Ended.Set();
            };
            proxy.Scan(scanType, RunTypes.Manual);
            // A scan that reaches neither end state fails the test after 60 seconds.
            Assert.True(run.Ended.Wait(60000), "the scan did not end");
            proxy.ResetEvents();
            return run;
        }

        [Fact]
        public void ScanReportsTheEicarFileOnlyAndEndsComplete()
        {
            string infected;
            var run = Scan(Ui.InfectedFolder(out infected));

            var report = Assert.Single(run.Reports);
            Assert.Equal(infected, report.FileDetails.Name);
            // The states must open with ScanStarted and end with OnDemandComplete.
            Assert.Equal(AvState.ScanStarted, run.States[0]);
            Assert.Equal(AvState.OnDemandComplete, run.States[run.States.Count - 1]);
        }

        [Fact]
        public void NestedFoldersAreScannedOnce()
        {
            var folder = Ui.NewFolder();
            var sub = Path.Combine(folder, "sub");
            string infected;
            // The infected folder is moved under a new parent, and both the parent and the sub
            // folder are listed in one scan; a single report shows the nested file was not scanned
            // twice.
            Directory.Move(Ui.InfectedFolder(out infected), sub);
            var scan = ScanType.Custom(folder);
            scan.Folders.Add(sub);

            var report = Assert.Single(Scan(scan).Reports);
            Assert.Equal(Path.Combine(sub, "eicar.com"), report.FileDetails.Name);
        }

        [Fact]
        public void TheQuarantineFolderIsSkipped()
        {
            string infected;
            var folder = Ui.InfectedFolder(out infected);
            var quarantine = Ui.Run(() => Global.Settings.QuarantineDirectory);
            // The quarantine folder is set inside the scanned folder; once the infected file has
            // been quarantined there, its copy is the only infected file left, so an empty report
            // means that folder was skipped.
            Ui.SaveSettings(o => o.QuarantineDirectory = Path.Combine(folder, "Quarantine"));
            try
            {
                Ui.Run(() => Global.Proxy).Engine.ScanFile(infected, RunTypes.Manual, CleanAction.Quarantine);

                Assert.True(File.Exists(Path.Combine(folder, "Quarantine", "eicar.com")));
                Assert.Empty(Scan(folder).Reports);
            }
            finally
            {
                Ui.SaveSettings(o => o.QuarantineDirectory = quarantine);
            }
        }

        [Fact]
        public void AlwaysAllowedFolderIsSkipped()
        {
            string infected;
            var folder = Ui.InfectedFolder(out infected);
            var proxy = Ui.Run(() => Global.Proxy);
            // An always-allowed Folder entry for the scanned folder is sent to the service, and
            // the empty list in finally takes it away again.
            proxy.UpdateAlwaysAllowed(new List<ExcludedItem> { new ExcludedItem { Value = folder, Type = AlwaysAllowedType.Folder, DateAdded = DateTime.Now } });
            try
            {
                Assert.Empty(Scan(folder).Reports);
            }
            finally
            {
                proxy.UpdateAlwaysAllowed(new List<ExcludedItem>());
            }
        }

        [Fact]
        public void WithoutScanAllFilesOnlyListedExtensionsAreScanned()
        {
            var folder = Ui.NewFolder();
            File.WriteAllText(Path.Combine(folder, "listed.exe"), Ui.Eicar);
            File.WriteAllText(Path.Combine(folder, "unlisted.dat"), Ui.Eicar);
            // Only .exe is listed and ScanAllFiles is off, so of two files with the same content
            // only listed.exe may be reported.
            Ui.SaveSettings(o => { o.ScanAllFiles = false; o.Extensions = new Extensions(new[] { ".exe" }); });
            try
            {
                var report = Assert.Single(Scan(folder).Reports);
                Assert.EndsWith("listed.exe", report.FileDetails.Name);
            }
            finally
            {
                Ui.SaveSettings(o => o.ScanAllFiles = true);
            }
        }

        [Fact]
        public void AbortEndsTheScanAborted()
        {
            var folder = Ui.NewFolder();
            for (var i = 0; i < 50; i++)
                File.WriteAllText(Path.Combine(folder, i + ".txt"), Ui.Eicar);
            var proxy = Ui.Run(() => Global.Proxy);
            var aborted = 0;
            // Interlocked.Exchange lets only the first PreScan call see 0, so AbortScan is called
            // once even when calls overlap.
            var run = Scan(folder, data =>
            {
                if (Interlocked.Exchange(ref aborted, 1) == 0)
                    proxy.AbortScan();
            });

            Assert.Equal(AvState.OnDemandAborted, run.States[run.States.Count - 1]);
            // Fewer than 50 reports shows the abort cut the scan short.
            Assert.True(run.Reports.Count < 50);
        }

        [Fact]
        public void QuarantineMovesTheFileIntoTheQuarantineFolder()
        {
            string infected;
            Ui.InfectedFolder(out infected);
            var proxy = Ui.Run(() => Global.Proxy);
            // The status comes from a scan run with Reported, and its action is switched to
            // Quarantine before CleanFile carries it out.
            var data = proxy.Engine.ScanFile(infected, RunTypes.Manual, CleanAction.Reported);
            data.Action = CleanAction.Quarantine;

            proxy.Engine.CleanFile(data);

            Assert.Equal(CleanAction.Quarantine, data.CleanResult);
            Assert.False(File.Exists(infected));
            // The quarantine folder must hold a file whose text equals the EICAR text, so the
            // content is kept unchanged.
            Assert.Contains(Directory.GetFiles(Ui.Run(() => Global.Settings.QuarantineDirectory)),
                f => File.ReadAllText(f) == Ui.Eicar);
        }
    }
}
