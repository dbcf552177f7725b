// Stand-in for the Windows Task Scheduler query: the scheduled scan times are kept one per line
// (ISO 8601) in ScheduledScans.txt in the program's data folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using AvSrvEngine;

namespace Helper.TaskScheduler
{
    public static class TaskStore
    {
        public static string FilePath
        {
            get { return Path.Combine(AvOptions.DataDirectory, "ScheduledScans.txt"); }
        }

        public static IEnumerable<DateTime> GetRunTimes()
        {
            if (!File.Exists(FilePath))
                yield break;
            foreach (var line in File.ReadAllLines(FilePath))
            {
                DateTime time;
                if (DateTime.TryParse(line, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out time))
                    yield return time;
            }
        }
    }
}
