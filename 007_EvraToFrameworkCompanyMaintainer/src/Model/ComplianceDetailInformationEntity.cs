/*
 * Holds read-only compliance detail information, such as author, evidence and the requesting and
 * validating users with their dates, for display; it has no behavior of its own.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.Model
{
    public class ComplianceDetailInformationEntity : BaseViewModel
    {
        public string Author { get; set; }
        public string Type { get; set; }
        public string Evidence { get; set; }
        public string EvidenceType { get; set; }
        public string RequestedBy { get; set; }
        public DateTime? RequestedDate { get; set; }
        public string ValidatedBy { get; set; }
        public DateTime? ValidatedDate { get; set; }
        public string Template { get; set; }

        public ComplianceDetailInformationEntity() { }
    }
}
