/*
 * Adds a one-shot WinForms timer to popPlease. StartTimer arms it from IntervalInSeconds, and the
 * first tick closes the form.
 */
using System;
using System.Windows.Forms;

namespace AV
{
    /// <summary>
    /// A message that closes itself IntervalInSeconds after StartTimer.
    /// </summary>
    public class popPleaseWait : popPlease
    {
        private readonly Timer _timer = new Timer();

        public popPleaseWait(string text, BaseForm owner)
            : base(text, owner)
        {
            Name = "popPleaseWait";
            _timer.Tick += Timer_Tick;
        }

        public int IntervalInSeconds { get; set; }

        public void StartTimer()
        {
            // Values of zero or less become one second, and 3 becomes 3000 ms.
            _timer.Interval = Math.Max(1, IntervalInSeconds) * 1000;
            _timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps the close to a single tick.
            _timer.Stop();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is disposed together with the form.
            if (disposing)
                _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
