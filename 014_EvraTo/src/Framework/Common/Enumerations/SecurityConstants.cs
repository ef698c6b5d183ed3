namespace EvraTo.Framework.Common.Enumerations
{
    /// <summary>
    /// Card codes and security keys passed to ModuleService.GetSecurityKey.
    /// </summary>
    public static class SecurityConstants
    {
        #region Management Of Change

        /// <summary>
        /// The card code of the management of change module.
        /// </summary>
        public const string ManagementOfChangeCardCode = "ManagementOfChange";

        /// <summary>
        /// The key that allows editing a change request (the one its start list checks before it
        /// edits a draft).
        /// </summary>
        public const string ManagementOfChangeEditKey = "AA753598-04B2-4BC9-9B11-D81AA1B05700";

        #endregion
    }
}
