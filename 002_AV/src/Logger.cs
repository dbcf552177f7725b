/*
 * Appends one timestamped INFO or ERROR line per call to log.txt in the program's data folder,
 * with a single lock so that callers on different threads write one line at a time.
 */
using System;
using System.IO;
using AvSrvEngine;

namespace AV
{
    /// <summary>
    /// Appends lines to log.txt in the program's data folder
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// One lock object shared by every call, so that lines from concurrent callers don't
        /// interleave in the file.
        /// </summary>
        private static readonly object Sync = new object();

        public static void AppendLine(string text, string where, bool error)
        {
            lock (Sync)
            {
                try
                {
                    // Creating the folder first lets the first write succeed when the folder
                    // doesn't exist yet; any failure here or in the write is swallowed, so logging
                    // never throws to the caller.
                    Directory.CreateDirectory(AvOptions.DataDirectory);
                    File.AppendAllText(Path.Combine(AvOptions.DataDirectory, "log.txt"),
                        string.Format("{0:s} {1} {2}: {3}{4}", DateTime.Now, error ? "ERROR" : "INFO", where, text, Environment.NewLine));
                }
                catch
                {
                }
            }
        }
    }
}
