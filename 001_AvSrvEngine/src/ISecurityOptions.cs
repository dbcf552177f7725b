namespace AvSrvEngine
{
    /// <summary>
    /// Privacy and browsing protection settings, kept apart from the scan options in IAvOptions.
    /// CookieInterval is a plain integer whose unit and allowed range are not enforced by this
    /// interface.
    /// </summary>
    public interface ISecurityOptions
    {
        #region Properties

        /// <summary>
        /// Status of anonymous protection
        /// </summary>
        bool AnonymousProtection { get; set; }

        /// <summary>
        /// Status of tracking protection
        /// </summary>
        bool TrackingProtection { get; set; }

        /// <summary>
        /// Identity protection
        /// </summary>
        bool IdentityProtection { get; set; }

        /// <summary>
        /// delete cookies interval
        /// </summary>
        int CookieInterval { get; set; }

        /// <summary>
        /// Show cookie popup
        /// </summary>
        bool ShowCookiePopup { get; set; }

        /// <summary>
        /// Show password popup
        /// </summary>
        bool ShowPasswordPopup { get; set; }

        
		/// <summary>
		/// If checked, Windows Safe Browsing will be activated.
		/// </summary>
		bool BrowsingProtection { get; set; }


        #endregion


    }
}
