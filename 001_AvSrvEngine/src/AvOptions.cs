/*
 * Holds the service's settings as one XML-serialized object whose defaults are built from the
 * static data folder. Load reads the file named by its argument, or falls back to a fresh default
 * object, then records that file in Path and creates the history, quarantine and temp folders.
 * EndUpdate later writes the whole object back to Path. The constructor builds its folder paths
 * from DataDirectory, so any change to DataDirectory must happen before options are constructed or
 * loaded. Extensions is not serialized directly but travels through the ExtensionList array.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace AvSrvEngine
{
	/// <summary>
	/// Service options, saved to an XML file
	/// </summary>
	public class AvOptions : IAvOptions
	{
		/// <summary>
		/// Null until first read; the getter then fills in the default, so a value set earlier
		/// wins.
		/// </summary>
		private static string _dataDirectory;
		private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(AvOptions));

		public AvOptions()
		{
			// The XML serializer runs this constructor before applying the file's elements, so any
			// setting missing from the file keeps the default assigned here.
			HistoryDirectory = System.IO.Path.Combine(DataDirectory, "History");
			QuarantineDirectory = System.IO.Path.Combine(DataDirectory, "Quarantine");
			TempDir = System.IO.Path.Combine(DataDirectory, "Temp");
			ScanAllFiles = true;
			ScanningThreadsCount = 2;
			CleanAction = CleanAction.Quarantine;
			ApEnabled = true;
			Extensions = Extensions.Default();
			DefinitionsUpdateInterval = 1;
			DaysToKeepQuarantinedItems = 30;
			DaysToKeepHistoryItems = 30;
		}

		#region Static

		/// <summary>
		/// Folder of the service's data (options, lists, history, quarantine, definitions)
		/// </summary>
		public static string DataDirectory
		{
			// The default is a Security folder under the user's roaming application data.
			get { return _dataDirectory ?? (_dataDirectory = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Security")); }
			set { _dataDirectory = value; }
		}

		public static string DefaultPath
		{
			get { return System.IO.Path.Combine(DataDirectory, "options.xml"); }
		}

		/// <summary>
		/// Loads the options from the file, or the defaults when it is missing or unreadable
		/// </summary>
		public static AvOptions Load(string path)
		{
			// Any read or parse failure is swallowed and options stays null, so the defaults below
			// are used instead.
			AvOptions options = null;
			if (File.Exists(path))
			{
				try
				{
					using (var stream = File.OpenRead(path))
						options = (AvOptions)Serializer.Deserialize(stream);
				}
				catch (Exception) { }
			}
			options = options ?? new AvOptions();
			// Path is not serialized, so it is set on every load. It is set to the argument even
			// when defaults were used, so a later EndUpdate creates that file.
			options.Path = path;
			// Folder creation failures are ignored; a folder that cannot be made only fails later,
			// when it is used.
			foreach (var dir in new[] { options.HistoryDirectory, options.QuarantineDirectory, options.TempDir })
			{
				try { Directory.CreateDirectory(dir); }
				catch (Exception) { }
			}
			return options;
		}

		#endregion

		/// <summary>
		/// File the options are saved to
		/// </summary>
		[XmlIgnore]
		public string Path { get; set; }

		public void BeginUpdate()
		{
			// Changes are made on this object and written at once by EndUpdate.
		}

		public void EndUpdate()
		{
			// Writes every serialized property at once and replaces the file. Path must already be
			// set, as Load does, or GetFullPath throws.
			Directory.CreateDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(Path)));
			using (var stream = File.Create(Path))
				Serializer.Serialize(stream, this);
		}

		/// <summary>
		/// Serialized form of Extensions (an array is replaced on load, a list would be appended to)
		/// </summary>
		[XmlArray("Extensions"), XmlArrayItem("Ext")]
		public string[] ExtensionList
		{
			// A null Extensions is written as an empty list instead of failing serialization.
			get { return (Extensions ?? new Extensions()).ToArray(); }
			set { Extensions = new Extensions(value); }
		}

		#region IAvOptions

		public int DefinitionsUpdateInterval { get; set; }
		public DateTime UpdateDate { get; set; }
		public uint DatabaseVersion { get; set; }
		public string TempDir { get; set; }
		public bool ScanAllFiles { get; set; }
		public string QuarantineDirectory { get; set; }
		public string HistoryDirectory { get; set; }
		/// <summary>
		/// Hidden from XML because ExtensionList carries it.
		/// </summary>
		[XmlIgnore]
		public Extensions Extensions { get; set; }
		public bool ApEnabled { get; set; }
		public bool RawScan { get; set; }
		public bool ScanArchive { get; set; }
		public bool BlockEncryptedFiles { get; set; }
		public bool ScanMail { get; set; }
		public bool ScanOle2Containers { get; set; }
		public bool ScanPdf { get; set; }
		public bool ScanPe { get; set; }
		public bool BlockBrokenExecutables { get; set; }
		public bool ScanHtml { get; set; }
		public bool EnableAlgorithm { get; set; }
		public bool EnablePhishing { get; set; }
		public bool EnableSSN { get; set; }
		public bool PartialMessage { get; set; }
		public bool HeuristicPrecedence { get; set; }
		public bool BlockMacros { get; set; }
		public bool AllMatches { get; set; }
		public bool ScanSwf { get; set; }
		public bool PhishingSignatures { get; set; }
		public bool PotentiallyUnwantedApplications { get; set; }
		public bool OfficialOnly { get; set; }
		public bool ScanRemovableDrives { get; set; }
		public bool ScanUsbOnInsertation { get; set; }
		public DateTime LastScan { get; set; }
		public ScanTypes ScanType { get; set; }
		public int DaysToKeepQuarantinedItems { get; set; }
		public int DaysToKeepHistoryItems { get; set; }
		public bool AutomaticAction { get; set; }
		public bool CheckForUpdatesOnServiceStart { get; set; }
		public CleanAction CleanAction { get; set; }
		public int ScanningThreadsCount { get; set; }
		public bool SmartScan { get; set; }
		public UpdateResult LastUpdateResult { get; set; }
		public bool LastPushUpdateFlag { get; set; }
		public bool RunAtSystemStartup { get; set; }

		#endregion
	}
}
