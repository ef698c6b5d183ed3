using System;

namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// A certificate document held for a company: the certificate, its expiry, and the document,
    /// thumbnail and entity ids it is stored under.
    /// </summary>
    public class CompanyCertificateDocumentDetail
    {
        public string CceId { get; set; }
        public string CmpId { get; set; }
        public string DctId { get; set; }
        public string ThbId { get; set; }
        public string EttId { get; set; }
        public string CertificateName { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public bool IsDeleted { get; set; }
    }
}
