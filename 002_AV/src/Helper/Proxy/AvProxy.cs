/*
 * Client of the service engine. The constructor builds the engine with this object as its
 * callback, subscribes under a new Guid and then marks the tray ready. Commands pass straight
 * through to the engine. The engine calls the IServiceCallback methods on its own threads, and
 * each one either raises the matching event or does nothing. This class only clears FoundIssues;
 * it never adds to it.
 */
using System;
using System.Collections.Generic;
using AvSrvEngine;

namespace Helper.Proxy
{
    /// <summary>
    /// Client of the antivirus service: runs the engine in this process and turns its callbacks into events.
    /// The events are raised on the engine's threads.
    /// </summary>
    public class AvProxy : IServiceCallback
    {
        public AvProxy()
        {
            FoundIssues = new List<FileStatusData>();
            Engine = new AvServiceEng(this);
            // A new Guid is used on each construction, so every proxy subscribes under a different
            // id.
            Engine.Subscribe(Guid.NewGuid());
            // This is set only after Subscribe returns; if construction throws earlier, IsReady
            // stays as it was.
            AV.FormlessTray.IsReady = true;
        }

        #region Events

        public event Action<PreScanFileData> PreScan;
        public event Action<FileStatusData> ReportFileStatusData;
        public event Action<AvState> SavapiChangedState;
        public event Action<FileStatusData> ApReportFileStatusData;
        public event Action<FileStatusData> CleanFileCompleted;
        public event Action<AvUpdate.UpdateFinishedEventArgs> UpdateCompleted;

        #endregion

        public IAvServiceEng Engine { get; private set; }

        public List<FileStatusData> FoundIssues { get; private set; }

        public AvState AvState
        {
            // The engine is queried on every read; the state is not cached.
            get { return Engine.GetState(); }
        }

        public void Scan(ScanType scanType, RunTypes runType)
        {
            // The list is cleared before the scan starts, so issues from a previous run are not
            // mixed with the new one.
            FoundIssues.Clear();
            Engine.ScanFolder(scanType.Folders, scanType.ScanToPerform, runType);
        }

        public void AbortScan()
        {
            Engine.AbortScan();
        }

        public void SetApEnable(bool enable)
        {
            Engine.SetApEnabled(enable);
        }

        public void SetOptions(string path)
        {
            Engine.SetOptions(path);
        }

        /// <summary>
        /// Saves the list where AlwaysAllowed.Load(null) reads it, then has the engine reload it
        /// </summary>
        public void UpdateAlwaysAllowed(List<ExcludedItem> items)
        {
            var path = AlwaysAllowed.DefaultPath;
            // The file must be written before the engine is told to reload it from the same path.
            new AlwaysAllowed { Items = items }.Save(path);
            Engine.UpdateAlwaysAllowed(path);
        }

        /// <summary>
        /// Drops the subscribers of the scan events
        /// </summary>
        public void ResetEvents()
        {
            // ApReportFileStatusData, CleanFileCompleted and UpdateCompleted keep their
            // subscribers.
            PreScan = null;
            ReportFileStatusData = null;
            SavapiChangedState = null;
        }

        #region IServiceCallback

        public void OnAvPreScan(PreScanFileData fileStatus)
        {
            // ?. reads the delegate once, so a handler unsubscribing between the check and the
            // call cannot cause a null call. Handlers run on the engine's thread, not the UI
            // thread.
            PreScan?.Invoke(fileStatus);
        }

        public void OnAvReportFileStatusData(FileStatusData fileStatus)
        {
            ReportFileStatusData?.Invoke(fileStatus);
        }

        public void OnAvApReportFileStatusData(FileStatusData fileStatus)
        {
            ApReportFileStatusData?.Invoke(fileStatus);
        }

        public void OnAvStateChanged(AvState state)
        {
            SavapiChangedState?.Invoke(state);
        }

        public void OnAvCleanFileCompleted(FileStatusData data)
        {
            CleanFileCompleted?.Invoke(data);
        }

        public void OnUpdateDatabaseCompleted(AvUpdate.UpdateFinishedEventArgs e)
        {
            UpdateCompleted?.Invoke(e);
        }

        /// <summary>
        /// These callbacks are required by IServiceCallback but ignored here.
        /// </summary>
        public void OnAvReportProgress(string file, int percentCompleted) { }
        public void OnAvCleanCompleted(string file) { }
        public void OnHistoryCompleted() { }
        public void OnWatchdogReset() { }
        public void OnQuarantineUpdated(bool metadataExists) { }
        public void OnQuarantineRestoreProgress(string fileName, int percentUpdated) { }
        public void OnUpdateDatabaseProgress(AvUpdate.UpdateProgressEventArgs e) { }
        public void OnEngineReloaded() { }
        public void OnBlockedSite(string websiteDomain, string websiteIpAdress) { }

        #endregion
    }
}
