namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Request object for GetDigitalVerificationDetail.
    /// </summary>
    public class DigitalVerificationDetailRequest
    {
        /// <summary>
        /// Gets or sets VesId.
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Gets or sets SpaId.
        /// </summary>
        public string SpaId { get; set; }

        /// <summary>
        /// Gets or sets EnhancedNoonReportId.
        /// </summary>
        public string EnhancedNoonReportId { get; set; }
    }
}
