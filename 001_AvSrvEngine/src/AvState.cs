namespace AvSrvEngine
{
	/// <summary>
	/// Represents the possible states of the antivirus service
	/// </summary>
	public enum AvState
	{
		/// <summary>
		/// State is not known
		/// </summary>
		Unknown,
		/// <summary>
		/// Service has been started
		/// </summary>
		Started,
		/// <summary>
		/// Engine is being initialized
		/// </summary>
		Initializing,
		/// <summary>
		/// Engine has been initialized
		/// </summary>
		Initialized,
		/// <summary>
		/// Scan has been started
		/// </summary>
		ScanStarted,
		/// <summary>
		/// Scan has been finished
		/// </summary>
		ScanFinished,
		/// <summary>
		/// An error occurred
		/// </summary>
		Error,
		/// <summary>
		/// Definitions are being updated
		/// </summary>
		Updating,
		/// <summary>
		/// Engine is being reloaded
		/// </summary>
		ReloadingEngine,
		/// <summary>
		/// Definitions update failed
		/// </summary>
		UpdateError,
		/// <summary>
		/// On-demand scan has completed
		/// </summary>
		OnDemandComplete,
		/// <summary>
		/// On-demand scan has been aborted
		/// </summary>
		OnDemandAborted
	}
}
