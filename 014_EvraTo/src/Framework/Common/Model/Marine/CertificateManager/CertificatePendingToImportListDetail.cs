namespace EvraTo.Framework.Common.Model.Marine.CertificateManager
{
    /// <summary>
    /// Row for a certificate still waiting to be imported for the vessel.
    /// </summary>
    public class CertificatePendingToImportListDetail
    {
        /// <summary>
        ///  CertificateID
        /// </summary>
        public string CrtId { get; set; }

        /// <summary>
        /// CertificateNumber connected with vessel
        /// </summary>
        public string CertificateNumber { get; set; }

        public string CertificateName { get; set; }

        /// <summary>
        /// Certificate Type or Certificate Type Description
        /// </summary>
        public string CertificateType { get; set; }

        /// <summary>
        /// Nullable, so a missing validity stays null rather than reading as zero.
        /// </summary>
        public  int? Validity { get; set; }
    }
}
