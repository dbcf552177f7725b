/*
 * Runs the antivirus work behind the client: on-demand folder scans, single-file scans, cleaning
 * into quarantine or deletion, active protection of download folders, and definitions updates.
 * Every result and state change goes out through the current callback, which is null while
 * unsubscribed, so notifications are then dropped. A folder scan has one coordinator thread that
 * walks the folders into a concurrent file queue while worker threads drain it. Every detection
 * passes through Detect, which also records it in the history. The _sync lock guards the scanning
 * flag, the update state and history writes, and _reportSync keeps worker reports one at a time.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using AvSrvEngine.Util;

namespace AvSrvEngine
{
	/// <summary>
	/// The antivirus service: scans, cleans, updates the definitions and keeps active protection,
	/// reporting to the client through its callback
	/// </summary>
	public class AvServiceEng : IAvServiceEng
	{
		#region Fields

		/// <summary>
		/// The callback given at construction; Subscribe restores _callback from it after
		/// UnSubscribe.
		/// </summary>
		private readonly IServiceCallback _client;
		private IServiceCallback _callback;
		private readonly object _sync = new object();
		private readonly object _reportSync = new object();
		/// <summary>
		/// Maps each quarantined path to the path it came from. It lives only in memory, so a
		/// restore works only for files this instance quarantined.
		/// </summary>
		private readonly Dictionary<string, string> _quarantined = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		private readonly List<FileSystemWatcher> _watchers = new List<FileSystemWatcher>();
		/// <summary>
		/// Files that already have an active-protection scan queued; it folds bursts of watcher
		/// events into one scan.
		/// </summary>
		private readonly HashSet<string> _apPending = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private List<string> _downloadFolders;
		private AvOptions _options;
		private AlwaysAllowed _allowed;
		private string _allowedPath;
		private volatile NativeEngine _engine;
		private volatile AvState _state;
		private ThreadQueue _queue;
		private ConcurrentQueue<string> _files;
		/// <summary>
		/// Cross-thread flags: _collected tells workers the file queue will grow no more, _aborted
		/// records a user abort, and _updateCancelled is read once an update's file is downloaded.
		/// </summary>
		private volatile bool _scanning, _collected, _aborted, _updateCancelled;
		private bool _browsingProtection;
		/// <summary>
		/// Progress count, incremented only under _reportSync.
		/// </summary>
		private int _scanned;

		#endregion

		public AvServiceEng(IServiceCallback callback)
		{
			_client = _callback = callback;
			_options = AvOptions.Load(AvOptions.DefaultPath);
			_allowed = LoadAllowed(null);
			_downloadFolders = new List<string> { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads") };
			SetState(AvState.Initializing);
			// If loading the definitions fails, the service keeps running in the Error state with
			// no engine.
			SetState(LoadDefinitions() ? AvState.Initialized : AvState.Error);
			if (_options.ApEnabled)
				StartProtection();
		}

		/// <summary>
		/// The engine's definitions, kept in the data folder so that an update survives restarts
		/// </summary>
		private static string DefinitionsFile => Path.Combine(AvOptions.DataDirectory, "Definitions", "definitions.txt");

		#region Scanning

		public FileStatusData ScanFile(string file, RunTypes runType, CleanAction action)
		{
			var data = Detect(file, 0);
			data.Action = action;
			// Only Quarantine and Delete lead to cleaning; any other action just returns the
			// detection.
			if (data.MalwareInfo != null && (action == CleanAction.Quarantine || action == CleanAction.Delete))
				CleanFile(data);
			return data;
		}

		public void ScanFolder(List<string> folders, ScanTypes typeOfScan, RunTypes runType)
		{
			// The check and the set happen under one lock, so two concurrent calls cannot both
			// start a scan; the second one simply returns.
			lock (_sync)
			{
				if (_scanning)
					return;
				_scanning = true;
			}
			_aborted = false;
			// The worker count is clamped to 1..3: for example 0 gives 1 and 8 gives 3.
			var queue = _queue = new ThreadQueue(Math.Min(3, Math.Max(1, _options.ScanningThreadsCount)));
			SetState(AvState.ScanStarted);
			// The scan runs on a background thread, so this call returns at once. A null folder
			// list scans nothing and just completes.
			new Thread(() => RunScan(folders ?? new List<string>(), queue)) { IsBackground = true }.Start();
		}

		public void AbortScan()
		{
			_aborted = true;
			_queue?.Stop();
		}

		/// <summary>
		/// Coordinator: starts the workers, feeds them the files of the folders, waits for them
		/// </summary>
		private void RunScan(List<string> folders, ThreadQueue queue)
		{
			_files = new ConcurrentQueue<string>();
			_collected = false;
			_scanned = 0;
			// Entries are brought to one leading dot, so "exe" and ".exe" both become ".exe".
			var extensions = new HashSet<string>((_options.Extensions ?? new Extensions()).Select(e => "." + e.TrimStart('.')), StringComparer.OrdinalIgnoreCase);
			queue.StartAll(Worker);
			// AbortScan may have run before the workers started, so the flag is checked again
			// here.
			if (_aborted)
				queue.Stop();
			var dirs = new Stack<string>(folders);
			var sep = Path.DirectorySeparatorChar;
			// each folder once, however the given ones nest; the quarantine counts as seen
			var visited = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { Path.GetFullPath(_options.QuarantineDirectory).TrimEnd(sep) };
			while (dirs.Count > 0 && !queue.IsCancelled)
			{
				var dir = dirs.Pop();
				try
				{
					// Paths are normalized (full form, no trailing separator), so C:\A\ and C:\A
					// count as one folder.
					if (!visited.Add(Path.GetFullPath(dir).TrimEnd(sep)))
						continue;
					// A path given directly as a file is queued regardless of the extension
					// filter.
					if (File.Exists(dir) && !_allowed.IsAllowed(dir))
						_files.Enqueue(dir);
					// Appending the separator lets a Folder entry match the folder itself. An
					// entry C:\X becomes the prefix C:\X\, which C:\X plus a separator starts
					// with, so that whole tree is skipped.
					if (!Directory.Exists(dir) || _allowed.IsAllowed(dir.TrimEnd(sep) + sep))
						continue;
					foreach (var file in Directory.GetFiles(dir))
					{
						// When ScanAllFiles is off, only extensions in the set pass. GetExtension
						// includes the dot, which matches the dot-prefixed set.
						if (!_allowed.IsAllowed(file) && (_options.ScanAllFiles || extensions.Contains(Path.GetExtension(file))))
							_files.Enqueue(file);
					}
					// Reparse points such as junctions and symbolic links are not followed, which
					// keeps the walk from looping or leaving the tree.
					foreach (var sub in Directory.GetDirectories(dir).Where(d => (File.GetAttributes(d) & FileAttributes.ReparsePoint) == 0))
						dirs.Push(sub);
				}
				catch (Exception) { }
			}
			// Must be set before waiting, because workers return only once collection is over and
			// the queue is empty.
			_collected = true;
			queue.WaitForAllThreads();
			// Cleared only after every worker has finished, so a new ScanFolder cannot start while
			// this scan's workers still run.
			_scanning = false;
			SetState(_aborted ? AvState.OnDemandAborted : AvState.OnDemandComplete);
		}

		private void Worker(object state)
		{
			var queue = (ThreadQueue)state;
			while (!queue.IsCancelled)
			{
				string file;
				if (!_files.TryDequeue(out file))
				{
					// An empty queue during collection is not the end; the worker polls every 10
					// ms. The IsEmpty check after _collected catches a file enqueued between the
					// failed dequeue and the read of the flag.
					if (_collected && _files.IsEmpty)
						return;
					Thread.Sleep(10);
					continue;
				}
				try
				{
					// one report at a time, so the counts reach the client in order
					lock (_reportSync)
						_callback?.OnAvPreScan(new PreScanFileData { ScannedSoFar = ++_scanned, FileDetails = new FileDetails { Name = file } });
					// Each file is tried once, with no retries; only detections are reported to
					// the client.
					var data = Detect(file, 0);
					if (data.MalwareInfo != null)
					{
						lock (_reportSync)
							_callback?.OnAvReportFileStatusData(data);
					}
				}
				catch (Exception) { }
			}
		}

		/// <summary>
		/// Scans one file (retrying a locked one), recording a detection in the history
		/// </summary>
		private FileStatusData Detect(string file, int retries)
		{
			// The result starts as clean, with Action Reported and CleanResult NotCleaned until a
			// clean changes them.
			var data = new FileStatusData { FileDetails = new FileDetails { Name = file }, Action = CleanAction.Reported, CleanResult = CleanAction.NotCleaned };
			// An IOException is retried after 300 ms while i < retries. With retries 0 it falls to
			// the general catch; with 10 the file gets up to 11 attempts over about 3 seconds. Any
			// other failure returns the file as clean.
			for (int i = 0; ; i++)
			{
				try
				{
					var found = _engine.Scan(file);
					if (found != null)
					{
						data.MalwareInfo = new MalwareInfo { Name = found.Name, Type = found.Type };
						Record(data);
					}
					return data;
				}
				catch (IOException) when (i < retries)
				{
					Thread.Sleep(300);
				}
				catch (Exception)
				{
					return data;
				}
			}
		}

		private void Record(FileStatusData data)
		{
			lock (_sync)
			{
				// History reloads its file on construction, so each record reads and rewrites
				// history.xml. The lock serializes these read-modify-write cycles within this
				// engine.
				try { new History(_options.HistoryDirectory).Add(data); }
				catch (Exception) { }
			}
		}

		#endregion

		#region Cleaning and quarantine

		public void Clean(string path)
		{
			var data = Detect(path, 0);
			if (data.MalwareInfo != null)
			{
				// The configured clean action applies, and OnAvCleanCompleted fires whether or not
				// anything was found.
				data.Action = _options.CleanAction;
				CleanFile(data);
			}
			_callback?.OnAvCleanCompleted(path);
		}

		public void CleanFile(FileStatusData data)
		{
			var file = data.FileDetails.Name;
			data.CleanResult = CleanAction.NotCleaned;
			try
			{
				if (data.Action == CleanAction.Quarantine)
				{
					var dir = _options.QuarantineDirectory;
					Directory.CreateDirectory(dir);
					var target = Path.Combine(dir, Path.GetFileName(file));
					// A name clash gets a numeric suffix: if a.exe is already present the target
					// becomes a_1.exe, then a_2.exe, and so on.
					for (int i = 1; File.Exists(target); i++)
						target = Path.Combine(dir, Path.GetFileNameWithoutExtension(file) + "_" + i + Path.GetExtension(file));
					// Clearing attributes such as read-only lets the move or delete go through.
					File.SetAttributes(file, FileAttributes.Normal);
					File.Move(file, target);
					lock (_quarantined)
						_quarantined[target] = file;
					data.CleanResult = CleanAction.Quarantine;
				}
				else if (data.Action == CleanAction.Delete)
				{
					File.SetAttributes(file, FileAttributes.Normal);
					File.Delete(file);
					data.CleanResult = CleanAction.Delete;
				}
			}
			catch (Exception) { }
			// Recorded even when cleaning failed, with CleanResult NotCleaned. History.Add
			// replaces the record Detect wrote for the same file and threat.
			Record(data);
			_callback?.OnAvCleanFileCompleted(data);
		}

		/// <summary>
		/// Moves a file this engine quarantined back to where it was
		/// </summary>
		public void RestoreFromQuarantine(string path)
		{
			string original;
			lock (_quarantined)
			{
				// A path not in the map, including anything quarantined before this instance
				// started, is ignored without a callback.
				if (!_quarantined.TryGetValue(path, out original))
					return;
			}
			try
			{
				Directory.CreateDirectory(Path.GetDirectoryName(original));
				File.Move(path, original);
				// The mapping is dropped only after a successful move, so a failed restore can be
				// tried again.
				lock (_quarantined)
					_quarantined.Remove(path);
			}
			catch (Exception) { }
			// The client is notified even when the move failed.
			_callback?.OnQuarantineUpdated(true);
		}

		public void DeleteFromQuarantine(string path)
		{
			try
			{
				// Only a file whose full path lies inside the quarantine folder is deleted; the
				// mapping is removed either way.
				if (Path.GetFullPath(path).StartsWith(Path.GetFullPath(_options.QuarantineDirectory) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
					File.Delete(path);
			}
			catch (Exception) { }
			lock (_quarantined)
				_quarantined.Remove(path);
			_callback?.OnQuarantineUpdated(true);
		}

		public void DeleteFromHistory(string path)
		{
			lock (_sync)
			{
				try { new History(_options.HistoryDirectory).Remove(path); }
				catch (Exception) { }
			}
			_callback?.OnHistoryCompleted();
		}

		#endregion

		#region Active protection

		public void SetApEnabled(bool enable)
		{
			// BeginUpdate does nothing; SaveOptions writes the change through EndUpdate.
			_options.BeginUpdate();
			_options.ApEnabled = enable;
			SaveOptions();
			SetProtection(enable);
		}

		public void SetDownloadFolderPath(List<string> downloadsFolders)
		{
			// A null list clears the watched folders, and protection is then rebuilt for the new
			// list.
			_downloadFolders = downloadsFolders ?? new List<string>();
			SetProtection(_options.ApEnabled);
		}

		private void SetProtection(bool enable)
		{
			if (enable)
				StartProtection();
			else
				StopProtection();
		}

		private void StartProtection()
		{
			lock (_watchers)
			{
				// StopProtection takes the same lock, which the owning thread may re-enter.
				// Existing watchers are disposed first, so a restart never duplicates them.
				StopProtection();
				// Folders that do not exist are skipped, and each watched folder includes its
				// whole subtree.
				foreach (var folder in _downloadFolders.Where(Directory.Exists))
				{
					var watcher = new FileSystemWatcher(folder) { IncludeSubdirectories = true };
					watcher.Created += OnApEvent;
					watcher.Changed += OnApEvent;
					watcher.Renamed += OnApEvent;
					watcher.EnableRaisingEvents = true;
					_watchers.Add(watcher);
				}
			}
		}

		private void StopProtection()
		{
			lock (_watchers)
			{
				_watchers.ForEach(w => w.Dispose());
				_watchers.Clear();
			}
		}

		/// <summary>
		/// Scans a file that appeared or changed in a download folder; events for the same file
		/// within a short time are scanned once
		/// </summary>
		private void OnApEvent(object sender, FileSystemEventArgs e)
		{
			var file = e.FullPath;
			lock (_apPending)
			{
				// A file already waiting is not queued again, so a burst of Created and Changed
				// events yields one scan.
				if (!_apPending.Add(file))
					return;
			}
			ThreadPool.QueueUserWorkItem(_ =>
			{
				// The 300 ms delay lets the burst settle. The file leaves the pending set before
				// scanning, so later events start a new scan.
				Thread.Sleep(300);
				lock (_apPending)
					_apPending.Remove(file);
				if (!File.Exists(file) || _allowed.IsAllowed(file))
					return;
				// Up to 10 retries give a file that is still being written time to be released.
				var data = Detect(file, 10);
				if (data.MalwareInfo != null)
					_callback?.OnAvApReportFileStatusData(data);
			});
		}

		#endregion

		#region Definitions

		/// <summary>
		/// Fetches definitions.txt from the UpdateAddress setting (a folder, or a file:// or http:// URL
		/// of a folder) and installs it when it is newer
		/// </summary>
		public void UpdateDatabase()
		{
			// Checking and setting the state under _sync lets only one update run; a concurrent
			// call returns at once.
			lock (_sync)
			{
				if (_state == AvState.Updating)
					return;
				_state = AvState.Updating;
			}
			// Repeats the value set above, but also notifies the client.
			SetState(AvState.Updating);
			_updateCancelled = false;
			UpdateResult result;
			try
			{
				var address = ConfigurationManager.AppSettings["UpdateAddress"];
				if (string.IsNullOrEmpty(address))
					throw new ConfigurationErrorsException("UpdateAddress is not set");
				// An address containing "://" is a URL and gets one slash before the file name.
				// Otherwise it is a path relative to the program folder, turned into a file URI;
				// an absolute path replaces the base in Path.Combine.
				var source = address.Contains("://")
					? new Uri(address.TrimEnd('/') + "/definitions.txt")
					: new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, address, "definitions.txt"));
				Directory.CreateDirectory(_options.TempDir);
				var temp = Path.Combine(_options.TempDir, "definitions.txt");
				Progress(10);
				using (var client = new WebClient())
					client.DownloadFile(source, temp);
				Progress(60);
				var engine = new NativeEngine(temp);
				// Cancellation is honoured only here, after download and parsing: the result is NA
				// and nothing is installed. Otherwise the new file wins when there is no engine or
				// its version is higher; an equal or lower version gives UpToDate.
				result = _updateCancelled ? UpdateResult.NA
					: _engine == null || engine.Version > _engine.Version ? UpdateResult.Success : UpdateResult.UpToDate;
				if (result == UpdateResult.Success)
				{
					Directory.CreateDirectory(Path.GetDirectoryName(DefinitionsFile));
					File.Copy(temp, DefinitionsFile, true);
					_engine = engine;
				}
				File.Delete(temp);
				Progress(100);
			}
			catch (Exception)
			{
				result = UpdateResult.Exception;
			}
			_options.BeginUpdate();
			if (result == UpdateResult.Success || result == UpdateResult.UpToDate)
				_options.UpdateDate = DateTime.Now;
			// The version saved is that of whichever engine is running after this attempt.
			_options.DatabaseVersion = _engine == null ? 0 : _engine.Version;
			_options.LastUpdateResult = result;
			SaveOptions();
			// NA and UpToDate return to Initialized just as Success does; only a failure gives
			// UpdateError.
			SetState(result == UpdateResult.Exception ? AvState.UpdateError : AvState.Initialized);
			_callback?.OnUpdateDatabaseCompleted(new AvUpdate.UpdateFinishedEventArgs { Result = result, Version = _options.DatabaseVersion });
		}

		public void CancelUpdate() => _updateCancelled = true;

		public bool IsUpdateProgressActive() => _state == AvState.Updating;

		public string GetDefinitionsVersion() => _engine == null ? "0" : _engine.Version.ToString();

		public void ReloadEngine()
		{
			// Rereads the definitions from the data folder, first copying in newer shipped ones.
			SetState(AvState.ReloadingEngine);
			SetState(LoadDefinitions() ? AvState.Initialized : AvState.Error);
			_callback?.OnEngineReloaded();
		}

		public void ResetEngineCache() { } // the stand-in engine keeps no cache

		private void Progress(int percent) => _callback?.OnUpdateDatabaseProgress(new AvUpdate.UpdateProgressEventArgs { Percent = percent });

		/// <summary>
		/// Loads the definitions from the data folder, first copying the shipped ones there when
		/// they are missing or older
		/// </summary>
		private bool LoadDefinitions()
		{
			try
			{
				// Shipped definitions are looked for beside the engine's assembly, then under the
				// program's base folder.
				var shipped = Path.Combine(Path.GetDirectoryName(typeof(NativeEngine).Assembly.Location), "Definitions", "definitions.txt");
				if (!File.Exists(shipped))
					shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Definitions", "definitions.txt");
				// Copied only when the data copy is missing or the shipped one reports a higher
				// version, so an installed update is kept across restarts.
				if (File.Exists(shipped) && (!File.Exists(DefinitionsFile) || NativeEngine.ReadVersion(shipped) > NativeEngine.ReadVersion(DefinitionsFile)))
				{
					Directory.CreateDirectory(Path.GetDirectoryName(DefinitionsFile));
					File.Copy(shipped, DefinitionsFile, true);
				}
				_engine = new NativeEngine(DefinitionsFile);
				return true;
			}
			catch (Exception)
			{
				// Any failure leaves _engine unchanged and reports false.
				return false;
			}
		}

		#endregion

		#region Session, options and state

		public bool Subscribe(Guid guid)
		{
			// The guid is not used; subscribing just restores the construction callback.
			_callback = _client;
			return true;
		}

		/// <summary>
		/// With no callback, every notification in this class is skipped.
		/// </summary>
		public void UnSubscribe() => _callback = null;

		public void SetOptions(string path)
		{
			// Replaces the options wholesale from that file and reapplies protection to match.
			_options = AvOptions.Load(path);
			SetProtection(_options.ApEnabled);
		}

		/// <summary>
		/// Writes the engine's options to their file, for the client to read
		/// </summary>
		public void GetOptions() => SaveOptions();

		/// <summary>
		/// A null path loads the default file, and a load failure gives an empty list. The path is
		/// remembered for ReloadWebsiteExclusions.
		/// </summary>
		public void UpdateAlwaysAllowed(string path) => _allowed = LoadAllowed(path);

		public void ReloadWebsiteExclusions() => _allowed = LoadAllowed(_allowedPath);

		public void SetBrowsingProtectionEnabled(bool enable) => _browsingProtection = enable;

		public AvState GetState() => _state;

		/// <summary>
		/// Unlike SetState, this does not notify the client.
		/// </summary>
		public void SetStateToService(AvState state) => _state = state;

		public void ShutDown()
		{
			StopProtection();
			// Watchers stop first, then the in-memory options are written out.
			SaveOptions();
		}

		private void SetState(AvState state)
		{
			_state = state;
			_callback?.OnAvStateChanged(state);
		}

		private void SaveOptions()
		{
			// Write failures are ignored; the options stay in memory.
			try { _options.EndUpdate(); }
			catch (Exception) { }
		}

		private AlwaysAllowed LoadAllowed(string path)
		{
			_allowedPath = path;
			try { return AlwaysAllowed.Load(path); }
			catch (Exception) { return new AlwaysAllowed(); }
		}

		#endregion
	}
}
