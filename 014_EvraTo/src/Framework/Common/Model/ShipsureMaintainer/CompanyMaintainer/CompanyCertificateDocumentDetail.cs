using System;

namespace EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer
{
    /// <summary>
    /// A document of a company under validation: its category, file (certificate) name, expiry
    /// and upload date, and the ids it is stored and shown under.
    /// </summary>
    public class CompanyCertificateDocumentDetail
    {
        public string CmpId { get; set; }
        public string CceId { get; set; }
        public string DctId { get; set; }
        public string ThbId { get; set; }
        public string EttId { get; set; }
        public string EtxId { get; set; }
        public string DocCategoryName { get; set; }
        public string CertificateName { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public DateTime? UploadedOn { get; set; }
        public bool IsDeleted { get; set; }
    }
}
