namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// request object for doc/certificate view batch detail.
    /// </summary>
    public class VerificationCertificateBatchDetailRequest
    {
        /// <summary>
        /// Gets or sets voyId.
        /// </summary>
        public string voyId { get; set; }

        /// <summary>
        /// Gets or sets posId.
        /// </summary>
        public string posId { get; set; }
    }
}
