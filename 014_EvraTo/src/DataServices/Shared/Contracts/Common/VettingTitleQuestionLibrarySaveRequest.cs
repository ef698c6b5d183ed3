/*
 * Carries everything saved for one vetting title: text fields, validity months and renewal days,
 * the first and second approval role identifiers, a set of flags, and the lists of mapped
 * templates and documents.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingTitleQuestionLibrarySaveRequest
    {
        public string VTL_ID { get; set; }
        public string Description { get; set; }
        public string Title { get; set; }
        public string VettingTye { get; set; }
        public string VettingId { get; set; }
        public bool IsApplicableForAmendment { get; set; }
        public bool IsOneTimeCheck { get; set; }
        /// <summary>
        /// Validity_Months and Renewal_Days are non-nullable ints, so an unset value arrives as 0.
        /// </summary>
        public int Validity_Months { get; set; }
        public int Renewal_Days { get; set; }
        public string FirstLevelApprovalRoleIdentifier { get; set; }
        public string SecondLevelApprovalRoleIdentifier { get; set; }
        public bool IsB2B { get; set; }
        public bool IsBelvito { get; set; }
        public bool IsCatering { get; set; }
        public bool IsDocumentRequired { get; set; }
        public bool IsNoteRequired { get; set; }
        public bool IsSelfSupply { get; set; }
        public List<string> MappedTemplates { get; set; }
        public List<string> MappedDocuments { get; set; }
        public string RequestSource { get; set; }
    }
}
