using System;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class CompanyCertificateDocumentDetail
    {
        public string DctId { get; set; }
        public string CertificateName { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string CmpId { get; set; }
        public string CceId { get; set; }
        public bool IsDeleted { get; set; }
    }
}
