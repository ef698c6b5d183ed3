namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// VerificationCertificateDetailForVoyagesRes
    /// </summary>
    public class VerificationCertificateDetailForVoyagesRes
    {
        /// <summary>
        ///  Gets or sets voyId.
        /// </summary>
        public string voyId { get; set; }

        /// <summary>
        /// Gets or sets certificateReceiviedCount.
        /// </summary>
        public int? certificateReceiviedCount { get; set; }
    }
}
