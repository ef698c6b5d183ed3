namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Request object for Dashboard API count load
    /// </summary>
    public class DigitalVerificationDashboardAllDetailRequest
    {
        /// <summary>
        /// Gets or sets MenuType.
        /// </summary>
        public string MenuType { get; set; }

        /// <summary>
        /// Gets or sets Identifier.
        /// </summary>
        public string Identifier { get; set; }
    }
}
