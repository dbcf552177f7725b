using System;
using System.ServiceModel;

namespace AvSrvEngine
{
	/// <summary>
	/// Callback interface (for client side)
	/// </summary>
	[ServiceContract]
	public interface IServiceCallback
	{
		/// <summary>
		/// Callback to report about Pre Scaned File
		/// </summary>
		/// <param name="fileStatus">scan result</param>
		[OperationContract(IsOneWay = false)]
		void OnAvPreScan(PreScanFileData fileStatus);

		/// <summary>
		/// Callback to report about File status
		/// </summary>
		/// <param name="fileStatus">file after clean</param>
		[OperationContract(IsOneWay = false)]
		void OnAvReportFileStatusData(FileStatusData fileStatus);

		/// <summary>
		/// Callback to report about File status after AP scan
		/// </summary>
		/// <param name="fileStatus">file after clean</param>
		[OperationContract(IsOneWay = true)]
		void OnAvApReportFileStatusData(FileStatusData fileStatus);

		/// <summary>
		/// Callback to report about State
		/// </summary>
		[OperationContract(IsOneWay = true)]
		void OnAvStateChanged(AvState state);

		/// <summary>
		/// Callback to report about scaninng/cleaning progress
		/// </summary>
		/// <param name="file">file</param>
		/// <param name="percentCompleted">progress</param>
		[OperationContract(IsOneWay = false)]
		void OnAvReportProgress(string file, int percentCompleted);

		/// <summary>
		/// Callback to report about Clean an item completed
		/// </summary>
		/// <param name="file">file</param>
		[OperationContract(IsOneWay = true)]
		void OnAvCleanCompleted(string file);

		/// <summary>
		/// Callback to report about cleaning a specific file
		/// </summary>
		/// <param name="data">file</param>
		[OperationContract(IsOneWay = true)]
		void OnAvCleanFileCompleted(FileStatusData data);
		
		/// <summary>
		/// Callback to report about History database update
		/// </summary>
		[OperationContract(IsOneWay = true)]
		void OnHistoryCompleted();

		/// <summary>
		/// Callback to report about watchdog reset
		/// </summary>
		[OperationContract(IsOneWay = false)]
		void OnWatchdogReset();

		/// <summary>
		/// Callback to report about quarantine update
		/// </summary>
		/// <param name="metadataExists">if metadata exists</param>
		[OperationContract(IsOneWay = true)]
		void OnQuarantineUpdated(bool metadataExists);

		/// <summary>
		/// Callback to report about quarantine restore progress
		/// </summary>
		/// <param name="fileName">file name</param>
		/// <param name="percentUpdated">progress</param>
		[ OperationContract(IsOneWay = false)]
		void OnQuarantineRestoreProgress(string fileName, int percentUpdated);

		/// <summary>
		/// Callback to report about update progress
		/// </summary>
		/// <param name="e">progress data</param>
		[OperationContract(IsOneWay = false)]
        void OnUpdateDatabaseProgress(AvUpdate.UpdateProgressEventArgs e);

        /// <summary>
        /// Callback to report about update complete
        /// </summary>
        /// <param name="e">result</param>
        [OperationContract(IsOneWay = true)]
        void OnUpdateDatabaseCompleted(AvUpdate.UpdateFinishedEventArgs e);

        /// <summary>
        /// Callback to report about engine reloaded
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnEngineReloaded();

        /// <summary>
        /// Callback to report that a website has been found unsafe by Website Advisor
        /// </summary>
        /// <param name="websiteDomain">Domain name of the unsafe website</param>
        /// <param name="websiteIpAdress">IP adress of the unsafe website</param>
        [OperationContract(IsOneWay = true)]
        void OnBlockedSite(String websiteDomain, String websiteIpAdress);
	}

	/// <summary>
	/// Represents the name of types
	/// </summary>
	public enum PendingOperations
	{
		/// <summary>
		/// Represents the name
		/// </summary>
		UpdateDatabase,
		/// <summary>
		/// Represents the name
		/// </summary>
		ReloadEngine
	}

	/// <summary>
	/// Represents the possible types of scan initializations
	/// </summary>
	public enum RunTypes
	{
		/// <summary>
		/// AP
		/// </summary>
		ActiveProtection,
		/// <summary>
		/// Scan from the context menu or from the scan form
		/// </summary>
		Manual,
		/// <summary>
		/// Scan initialized by scheduler
		/// </summary>
		Scheduler,
		
		/// <summary>
		/// SFB
		/// </summary>
		SafeBrowsing
	}

	/// <summary>
	/// Represents the type of the scan procedure
	/// </summary>
	public enum ScanTypes
	{
		/// <summary>
		/// Unknown
		/// </summary>
		Unknown = -1,
		/// <summary>
		/// Perform quick scan procedure
		/// </summary>
		Quick,
		/// <summary>
		/// Perform deep (complete) scan procedure
		/// </summary>
		Deep,
		/// <summary>
		/// Perform custom scan procedure
		/// </summary>
		Custom,
		/// <summary>
		/// Perform single file verification procedure
		/// </summary>
		SingleFile,
		/// <summary>
		/// Perform Active Protection procedure
		/// </summary>
		ActiveProtection
	}
}
