/*
 * Static state shared across pages. Proxy, Settings, ScanType and UpdateResult are plain slots
 * that other code fills. Registration is looked up once and then cached. Trial expiry is
 * recomputed from Helper.TrialDays on each read, and the web addresses are read from the
 * application settings on each access.
 */
using System.Configuration;
using AvSrvEngine;
using Helper.Proxy;

namespace Helper
{
    /// <summary>
    /// State shared by every page
    /// </summary>
    public static class Global
    {
        private static bool? _isRegistered;

        public static AvProxy Proxy { get; set; }

        public static AvOptions Settings { get; set; }

        /// <summary>
        /// Asked once from the licence server.
        /// </summary>
        public static bool IsRegistered
        {
            get
            {
                // A null cache means not yet asked; after the first answer, later reads reuse the
                // stored value without calling the server.
                if (_isRegistered == null)
                    _isRegistered = Licence.LicenceServer.IsRegistered(System.Environment.MachineName);
                return _isRegistered.Value;
            }
        }

        public const int TrialWillLastDays = 30;

        public static bool TrialExpired
        {
            // With 30 trial days, day 30 still counts as within the trial and day 31 is expired.
            get { return Helper.TrialDays() > TrialWillLastDays; }
        }

        public static string Support
        {
            // AppSettings returns null when the key is missing, so callers may receive null.
            get { return ConfigurationManager.AppSettings["SupportAddress"]; }
        }

        public static string Purchase
        {
            get { return ConfigurationManager.AppSettings["PurchaseAddress"]; }
        }

        public static string Activation
        {
            get { return ConfigurationManager.AppSettings["ActivationAddress"]; }
        }

        public static ScanTypes ScanType { get; set; }

        public static UpdateResult UpdateResult { get; set; }
    }
}
