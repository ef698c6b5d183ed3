namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Request object for Digital Verification Pending Certificate.
    /// </summary>
    public class DigitalVerificationPendingCertificateReq
    {
        /// <summary>
        /// Gets or sets menuType.
        /// </summary>
        public string menuType { get; set; }

        /// <summary>
        /// Gets or sets identifier.
        /// </summary>
        public string identifier { get; set; }

        /// <summary>
        /// Gets or sets vesId.
        /// </summary>
        public string vesId { get; set; }

        /// <summary>
        /// Gets or sets pageNumber.
        /// </summary>
        public int pageNumber { get; set; }

        /// <summary>
        /// Gets or sets pageSize.
        /// </summary>
        public int pageSize { get; set; }
    }
}
