using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace AvSrvEngine
{
	/// <summary>
	/// interface that represents Anti Virus Service Engine object that exposes service methods
	/// </summary>
	[ServiceContract(CallbackContract = typeof(IServiceCallback),
		SessionMode = SessionMode.Required)]
	public interface IAvServiceEng
	{
		#region Operations

		/// <summary>
		/// Subscribes to a callback of UI
		/// </summary>
		[OperationContract(IsOneWay = false)]
		bool Subscribe(Guid guid);

		/// <summary>
		/// Unsubscribes from callback
		/// </summary>
		[OperationContract(IsOneWay = true)]
		void UnSubscribe();

		/// <summary>
		/// Two-way, so the caller blocks until the scan result for this file comes back.
		/// </summary>
		[OperationContract(IsOneWay = false)]
		FileStatusData ScanFile(string file, RunTypes runType, CleanAction action);

		/// <summary>
		/// One-way calls return at once without waiting for the service, and service-side
		/// exceptions do not reach the caller.
		/// </summary>
		[OperationContract(IsOneWay = true)]
		void Clean(string path);

		[OperationContract(IsOneWay = true)]
		void CleanFile(FileStatusData data);

		/// <summary>
		/// One-way, so the caller does not wait for the folder scan to finish.
		/// </summary>
		[OperationContract(IsOneWay = true)]
		void ScanFolder(List<string> folders, ScanTypes typeOfScan, RunTypes runType);

		[OperationContract(IsOneWay = true)]
		void AbortScan();

		[OperationContract(IsOneWay = true)]
		void SetApEnabled(bool enable);

		[OperationContract(IsOneWay = true)]
		void SetOptions(string path);

		/// <summary>
		/// Returns nothing yet is two-way, so the caller still waits until the service has handled
		/// the request.
		/// </summary>
		[OperationContract(IsOneWay = false)]
		void GetOptions();

		[OperationContract(IsOneWay = true)]
		void RestoreFromQuarantine(string path);

		[OperationContract(IsOneWay = true)]
		void DeleteFromQuarantine(string path);

		[OperationContract(IsOneWay = true)]
		void DeleteFromHistory(string path);

		[OperationContract(IsOneWay = true)]
		void UpdateAlwaysAllowed(string path);

		/// <summary>
		/// Two-way, so callers can poll the state without relying on OnAvStateChanged callbacks.
		/// </summary>
		[OperationContract(IsOneWay = false)]
		AvState GetState();

		/// <summary>
		/// Two-way, so the call blocks until the service returns from the update request.
		/// </summary>
		[OperationContract(IsOneWay = false)]
		void UpdateDatabase();

		[OperationContract(IsOneWay = true)]
		void ReloadEngine();

		/// <summary>
		/// The caller blocks until the definitions version string comes back.
		/// </summary>
		[OperationContract(IsOneWay = false)]
		string GetDefinitionsVersion();

		/// <summary>
		/// Saves the service options into file
		/// </summary>
        [OperationContract(IsOneWay = true)]
		void ShutDown();

        /// <summary>
        /// Cancels update
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void CancelUpdate();

        /// <summary>
        /// checks whether an update process is active or not
        /// </summary>
        [OperationContract(IsOneWay = false)]
        bool IsUpdateProgressActive();

	    /// <summary>
	    /// Sets the paths to the downloads folder to the service
	    /// </summary>
	    /// <param name="downloadsFolders">Paths to user's downloads folder</param>
		[OperationContract(IsOneWay = true)]
		void SetDownloadFolderPath(List<string> downloadsFolders);
		
		/// <summary>
		/// Sets current ui state to the service
		/// </summary>
		[OperationContract(IsOneWay = true)]
		void SetStateToService(AvState state);

        /// <summary>
        /// Turns service browsing protection on/off
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void SetBrowsingProtectionEnabled(bool enable);

		/// <summary>
		/// Resets cache in native enginge
		/// </summary>
		[OperationContract(IsOneWay = true)]
		void ResetEngineCache();

        /// <summary>
        /// Force service to reload website exclusion file
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void ReloadWebsiteExclusions();
	    #endregion
	}
}
