/*
 * Holds one title's settings as settable properties: selection and display flags, validity and
 * renewal window as nullable ints, evidence type, two approval levels as strings, and creation
 * details and status.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// A vetting title of a validation template, as the template's grid lists it.
    /// </summary>
    public class VettingTemplateValidationDetails
    {
        public string VTL_ID { get; set; }
        public bool IsSelected { get; set; }
        public bool IsShowInVmdm { get; set; }
        public string Id { get; set; }
        public string VettingTitle { get; set; }
        public string TitleType { get; set; }
        public bool IsOneTimeCheck { get; set; }
        /// <summary>
        /// Validity and RenewalWindow stay null when no value is given, which keeps them distinct
        /// from 0.
        /// </summary>
        public int? Validity { get; set; }
        public int? RenewalWindow { get; set; }
        public string EvidenceType { get; set; }
        public bool IsSelfSupply { get; set; }
        public bool IsApplicableForAmendment { get; set; }
        public string ApprovalLevel1 { get; set; }
        public string ApprovalLevel2 { get; set; }
        public string Description { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string Status { get; set; }
    }
}
