using System;

namespace AvSrvEngine
{
	/// <summary>
	/// Possible types of the items in 'Always allowed list'
	/// </summary>
	public enum AlwaysAllowedType
	{
		/// <summary>
		/// item of type FILE
		/// </summary>
		File,
		/// <summary>
		/// item of type FOLDER
		/// </summary>
		Folder,
		/// <summary>
		/// item of type PATH
		/// </summary>
		Path,     
/// <summary>
		/// item of type WEBSITE
		/// </summary>
		Website
	}

	/// <summary>
	/// interface that represents an AvOptions object
	/// </summary>
	public interface IAvOptions
	{
		#region Properties

		/// <summary
		/// Defines how often definitions update should be performed.
		/// </summary>
		int DefinitionsUpdateInterval { get; set; }
		
		/// <summary
		/// Last date when definitions update was performed.
		/// </summary>
		DateTime UpdateDate { get; set; }

		/// <summary>
		/// Databse version
		/// </summary>
		uint DatabaseVersion { get; set; }

		/// <summary>
		/// Directory for temporary files that are created during the scanning.
		/// </summary>
		string TempDir { get; set; }

		/// <summary>
		/// If 'true' - all the files will be scannes, regardless of their extension.
		/// If 'false' - only the files with their extensions in the list will be scanned.
		/// </summary>
		bool ScanAllFiles { get; set; }

		/// <summary
		/// Path to quarantine item's storage.
		/// </summary>
		string QuarantineDirectory { get; set; }

		/// <summary
		/// Path to history log file.
		/// </summary>
		string HistoryDirectory { get; set; }

		/// <summary>
		/// List of file extentions (up to LI version).
		/// </summary>
		Extensions Extensions { get; set; }

		/// <summary>
		/// Gets or sets the value indicating whether or not Active Protection is enabled
		/// </summary>
		bool ApEnabled { get; set; }

		/// <summary
		/// If 'true' - the flag to scan the container formats, specified in format table is set. RawScan : Weak detection (shortcut : -r).
		/// </summary>
		bool RawScan { get; set; }

		/// <summary>
		/// If 'true' - the flag to scan the file streams enbedded in format that has been specified in format table is set. 
		/// ScanArchive : Scan archive member of a known format (archive flag must be set) (shortcut : -z).
		/// </summary>
		bool ScanArchive { get; set; }

		/// <summary>
		/// If 'true' - the warning for encrypted files will be shown.
		/// BlockEncryptedFiles : Block Encypted Files. The files for  that a password needs to be entered when opening them are an example of encrypted files. McAfee strongly recommends these files to be blocked, as the files cannot be scanned without a password.
		/// </summary>
		bool BlockEncryptedFiles { get; set; }

		/// <summary>
		/// If 'true' - the flag to scan the mail box of the format is set.
		/// </summary>
		bool ScanMail { get; set; }

		/// <summary>
		/// If 'true' - the flag to scan the OLE2 container formats. 
		/// </summary>
		bool ScanOle2Containers { get; set; }

		/// <summary>
		/// If 'true' - the flag to scan the Portable Document Format (PDF) files is set.
		/// </summary>
		bool ScanPdf { get; set; }

		/// <summary>
		/// If 'true' - the flag to scan portable executable files is set.
		/// </summary>
		bool ScanPe { get; set; }

		/// <summary>
		/// If 'true' - the object with errors will be blocked and not executed. 
		/// </summary>
		bool BlockBrokenExecutables { get; set; }

		/// <summary>
		/// If 'true' - the flag to scan the HTML format is set.
		/// </summary>
		bool ScanHtml { get; set; }

		/// <summary>
		/// If 'true' - the flag to 'enable algorithm optimizations' is set.
		/// </summary>
		bool EnableAlgorithm { get; set; }

		/// <summary>
		/// If 'true' - virus protection for phishing signatures is enabled.
		/// EnablePhishing : Use algorithm to protect against Microsoft Windows privilege escalation vulnerabilities (shrt: -%). 
		/// </summary>
		bool EnablePhishing { get; set; }

		/// <summary>
		/// Turns ON/OFF advanced detection against exploits targeting zero-day vulnerabilities.
		/// </summary>
		bool EnableSSN { get; set; }

		/// <summary>
		/// If 'true' - the warning for  partial message would be shown.
		/// PartialMessage : Partial mails. These mails are registered as incomplete, because they are not sent correctly or because the beginning or the ending of the mail is not received. McAfee recommends these mails to be blocked, as the composition can not be filtered.
		/// </summary>
		bool PartialMessage { get; set; }

		/// <summary>
		/// If 'true' - the flag to 'evaluate heuristics before signature scan' is set.
		/// </summary>
		bool HeuristicPrecedence { get; set; }

		/// <summary>
		/// Strips the embedded macro scripts out of the document, while the static part of the documents remain intact (shrot: -A).
		/// </summary>
		bool BlockMacros { get; set; }

		/// <summary>
		/// Keep scanning after detection (shrot: -a).
		/// </summary>
		bool AllMatches { get; set; }

		/// <summary>
		/// Scan Shockwave Flash file (shrot: -#).
		/// </summary>
		bool ScanSwf { get; set; }

		/// <summary>
		///  Scan for phishing signatures  (shrot: -(). 
		/// </summary>
		bool PhishingSignatures { get; set; }

		/// <summary>
		/// Turns on detection against Potentially Unwanted Applications (shrot: -G).
		/// </summary>
		bool PotentiallyUnwantedApplications { get; set; }

		/// <summary>
		/// Use only official extensions (shrot: -I).
		/// </summary>
		bool OfficialOnly { get; set; }

        /// <summary>
        ///  Scan USB drives automatically on insertion.
        /// </summary>
        bool ScanRemovableDrives { get; set; }

        /// <summary>
        ///  Gets or sets whether removable drives will be scanned on insertion.
        /// </summary>
        bool ScanUsbOnInsertation { get; set; }

        /// <summary>
        /// Date of the last full or deep scan.
        /// </summary>
        DateTime LastScan { get; set; }

		/// <summary>
		/// Scan type for schaduled scans.
		/// </summary>
		ScanTypes ScanType { get; set; }

        /// <summary>
        /// Number of the days quarantine items should be keeped.
        /// </summary>
        int DaysToKeepQuarantinedItems { get; set; }

        /// <summary>
        /// Number of the days history log items should be keeped.
        /// </summary>
        int DaysToKeepHistoryItems { get; set; }

		/// <summary>
		/// Gets or sets if the clean action should be made automatically.
		/// </summary>
		bool AutomaticAction { get; set; }

        /// <summary>
        /// Gets or sets if the new definition update will be made when service starts.
        /// </summary>
        bool CheckForUpdatesOnServiceStart { get; set; }

        /// <summary>
        /// Gets or sets the clean action type.
        /// </summary>
        CleanAction CleanAction { get; set; }

		/// <summary>
		/// The number of scanning threads (max 3).
		/// </summary>
		int ScanningThreadsCount { get; set; }

		/// <summary>
		/// Value indicationg whether the SmartScanning was enabled.
		/// </summary>
		bool SmartScan { get; set; }

		/// <summary>
		/// Last update result.
		/// </summary>
		UpdateResult LastUpdateResult { get; set; }

		/// <summary>
		/// Value indicating whether the engine reloading should be performed or not after db has been updated.
		/// </summary>
		bool LastPushUpdateFlag { get; set; }

        /// <summary>
        /// Gets or sets the value indicating whether the SafeScreen.exe should be lauched at system startup or not
        /// </summary>
        bool RunAtSystemStartup { get; set; }

		#endregion
	}
}
