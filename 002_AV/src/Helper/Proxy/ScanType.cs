using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AvSrvEngine;

namespace Helper.Proxy
{
    /// <summary>
    /// A scan to run: its type and the folders it covers
    /// </summary>
    public class ScanType
    {
        public ScanTypes ScanToPerform { get; set; }

        public List<string> Folders { get; set; }

        /// <summary>
        /// Desktop, documents, downloads and the temp folder (those that exist)
        /// </summary>
        public static ScanType Quick()
        {
            var folders = new[]
            {
                Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
                Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads"),
                Path.GetTempPath()
            };
            return new ScanType
            {
                ScanToPerform = ScanTypes.Quick,
                Folders = folders.Where(f => !string.IsNullOrEmpty(f) && Directory.Exists(f)).Distinct(StringComparer.OrdinalIgnoreCase).ToList()
            };
        }

        /// <summary>
        /// The root of every fixed drive
        /// </summary>
        public static ScanType Deep()
        {
            var roots = DriveInfo.GetDrives().Where(d => d.DriveType == DriveType.Fixed && d.IsReady).Select(d => d.RootDirectory.FullName).ToList();
            // Mount points inside another root (Unix) are scanned with it.
            var sep = Path.DirectorySeparatorChar;
            return new ScanType
            {
                ScanToPerform = ScanTypes.Deep,
                Folders = roots.Where(r => !roots.Any(o => o != r && r.StartsWith(o.TrimEnd(sep) + sep))).ToList()
            };
        }

        public static ScanType Custom(string folder)
        {
            return new ScanType { ScanToPerform = ScanTypes.Custom, Folders = new List<string> { folder } };
        }
    }
}
