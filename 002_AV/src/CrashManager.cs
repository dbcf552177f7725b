using System.Windows.Forms;

namespace AV
{
    /// <summary>
    /// Restarts the program after a failure, a few times at most
    /// </summary>
    public static class CrashManager
    {
        private const int MaxAttempts = 3;
        private static int _attempts;

        public static void ClearAttempts()
        {
            _attempts = 0;
        }

        public static void RestartApp()
        {
            if (_attempts++ < MaxAttempts)
                Application.Restart();
        }
    }
}
