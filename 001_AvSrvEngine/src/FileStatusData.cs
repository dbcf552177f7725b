namespace AvSrvEngine
{
	/// <summary>
	/// Result of one scanned file
	/// </summary>
	public class FileStatusData
	{
		/// <summary>
		/// Detected malware, null when the file is clean
		/// </summary>
		public MalwareInfo MalwareInfo { get; set; }
		public FileDetails FileDetails { get; set; }
		public bool Checked { get; set; }
		public CleanAction Action { get; set; }
		public CleanAction CleanResult { get; set; }
	}

	public class MalwareInfo
	{
		public string Name { get; set; }
		public string Type { get; set; }
		public string Message { get; set; }
	}

	public class FileDetails
	{
		/// <summary>
		/// Full path of the file
		/// </summary>
		public string Name { get; set; }
	}

	/// <summary>
	/// Progress of a folder scan: the file about to be scanned
	/// </summary>
	public class PreScanFileData
	{
		public int ScannedSoFar { get; set; }
		public FileDetails FileDetails { get; set; }
	}

	public enum CleanAction
	{
		Reported,
		NotCleaned,
		Quarantine,
		Delete
	}

	public enum UpdateResult
	{
		NA,
		Success,
		UpToDate,
		Exception
	}
}
