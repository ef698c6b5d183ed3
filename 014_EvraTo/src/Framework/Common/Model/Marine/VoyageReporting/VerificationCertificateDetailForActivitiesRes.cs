namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// VerificationCertificateDetailForActivitiesRes
    /// </summary>
    public class VerificationCertificateDetailForActivitiesRes
    {
        /// <summary>
        /// Gets or sets posId.
        /// </summary>
        public string posId { get; set; }

        /// <summary>
        /// Gets or sets isAnyCertificateReceivied.
        /// </summary>
        public bool? isAnyCertificateReceivied { get; set; }
    }
}
