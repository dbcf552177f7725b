/*
 * Static utilities: opening an address in the browser with logging, setting the thread culture,
 * checking the OS version, testing for the Explorer menu entry under the current user, and
 * counting trial days. Trial days come from a date file in the data directory, which the first
 * call creates.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using AV;
using AvSrvEngine;
using Microsoft.Win32;

namespace Helper
{
    public static class Helper
    {
        /// <summary>
        /// The Explorer menu entry that secdel.exe installs.
        /// </summary>
        public const string RightClickKey = @"Software\Classes\*\shell\SecureErase";

        /// <summary>
        /// Opens the address with the system's browser; each try is logged, and a failure does not
        /// stop the program.
        /// </summary>
        public static void GotoWeb(string address)
        {
            try
            {
                Logger.AppendLine(address, "Helper.GotoWeb", false);
                Process.Start(address);
            }
            catch (Exception e)
            {
                // The failure is only logged, with the error flag set; the exception is not
                // rethrown.
                Logger.AppendLine(address + ": " + e.Message, "Helper.GotoWeb", true);
            }
        }

        public static CultureInfo MyCultureInfo()
        {
            // This sets the calling thread's culture to the UI culture as a side effect, then
            // returns it.
            return Thread.CurrentThread.CurrentCulture = CultureInfo.CurrentUICulture;
        }

        public static Version OsVersion
        {
            get { return Environment.OSVersion.Version; }
        }

        public static bool VistaAndAbove
        {
            // Major version 6 is Windows Vista; the platform test excludes non-NT systems.
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT && OsVersion.Major >= 6; }
        }

        public static bool RightClickInstalled
        {
            get
            {
                // The entry counts as installed only when its command subkey exists. The using
                // block closes the key handle.
                using (var key = Registry.CurrentUser.OpenSubKey(RightClickKey + @"\command"))
                    return key != null;
            }
        }

        /// <summary>
        /// Days since the first start, which the first call records.
        /// </summary>
        public static int TrialDays()
        {
            var file = Path.Combine(AvOptions.DataDirectory, "FirstStart");
            if (!File.Exists(file))
            {
                Directory.CreateDirectory(AvOptions.DataDirectory);
                // Today's date is stored in the round-trip "o" format with the invariant culture,
                // so parsing does not depend on regional settings.
                File.WriteAllText(file, DateTime.Today.ToString("o", CultureInfo.InvariantCulture));
            }
            // RoundtripKind matches the "o" format written above. Unreadable content in the file
            // makes Parse throw.
            var firstStart = DateTime.Parse(File.ReadAllText(file).Trim(), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            // Only whole dates are compared. For example, a first start three days ago gives 3,
            // and the same day gives 0.
            return (int)(DateTime.Today - firstStart.Date).TotalDays;
        }
    }
}
