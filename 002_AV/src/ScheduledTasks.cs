using System;
using System.Linq;
using Helper.TaskScheduler;

namespace AV
{
    public static class ScheduledTasks
    {
        /// <summary>
        /// The next scheduled scan, or MinValue when none is scheduled.
        /// </summary>
        public static DateTime NextScanSchedule()
        {
            var now = DateTime.Now;
            return TaskStore.GetRunTimes().Where(t => t > now).DefaultIfEmpty(DateTime.MinValue).Min();
        }
    }
}
