/*
 * Describes one recruitment compliance document row, combining document type and template
 * identity, the crew document's number, country, dates and status, and waiver data.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewRecruitmentComplianceDocumentDetail
    {
        public string DocumentTypeId { get; set; }
        public string DocumentName { get; set; }
        /// <summary>
        /// TemplateId is an int, while the document type and crew document identifiers are strings.
        /// </summary>
        public int TemplateId { get; set; }
        public string TemplateName { get; set; }
        /// <summary>
        /// Plain int, so zero when unset.
        /// </summary>
        public int NoOfAttachments { get; set; }
        public string CrewDocumentId { get; set; }
        public string DocumentNumber { get; set; }
        public string CountryId { get; set; }
        public string CountryDescription { get; set; }
        public DateTime? IssuedDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public bool IsValidPrimary { get; set; }
        public bool DocMultipleAllowed { get; set; }
        public bool DocMultipleCountry { get; set; }
        public int? DocWarningDaysInNumbers { get; set; }
        /// <summary>
        /// Nullable status, kept beside the DstId string; nothing here relates the two.
        /// </summary>
        public int? CrewDocCraStatus { get; set; }
        public string DstId { get; set; }
        /// <summary>
        /// IsWaiver, IsDocumentAllowWaiver and WaiverExpiryDate are set independently; nothing here
        /// checks that a waiver is allowed or dated.
        /// </summary>
        public bool IsWaiver { get; set; }
        public DateTime? WaiverExpiryDate { get; set; }
        public bool IsDocumentAllowWaiver { get; set; }
    }
}
