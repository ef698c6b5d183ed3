/*
 * Holds one office certificate definition that can nest: ChildCertificates holds further
 * OfficeCertificateDetails, which forms a tree of any depth. MappingDetails holds
 * OfficeCertificatesMappingDetails entries. The validity and window lengths are nullable ints and
 * stay null when not set.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.Marine.OfficeCertificate
{
    public class OfficeCertificateDetails
    {
        public string OctId { get; set; }
        public string ParentId { get; set; }
        public string CertNumber { get; set; }
        public string CertName { get; set; }
        public string CertType { get; set; }
        public int? CertValidity { get; set; }       
        /// <summary>
        /// Nothing here rejects zero or negative month counts.
        /// </summary>
        public int? BeforeWindowInMonths { get; set; }   
        public int? AfterWindowInMonths { get; set; }
        public bool IsAllowMultiple { get; set; }
        public bool IsAppendCertificateName { get; set; }
        public bool IsMandatory { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Both collections are null until assigned, so code that walks the tree must allow for
        /// null.
        /// </summary>
        public SpecialisedObservableCollection<OfficeCertificateDetails> ChildCertificates { get; set; }
        public SpecialisedObservableCollection<OfficeCertificatesMappingDetails> MappingDetails { get; set; }
        public bool IsDeleted { get; set; }
    }
}
