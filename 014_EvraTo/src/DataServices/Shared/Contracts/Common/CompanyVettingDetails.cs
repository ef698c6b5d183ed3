/*
 * Holds a company's vetting request: status, existing types, categories and category lookup, who
 * requested, validated and signed it off, and the date of each step.
 */
using System.Collections.Generic;
using System;
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CompanyVettingDetails
    {
        public VettingAttributeDetails CompanyVettingStatus { get; set; }
        /// <summary>
        /// None of the lists is initialised here, so each stays null until assigned.
        /// </summary>
        public List<ExistingCompanyType> ExistingCompanyTypes { get; set; }
        public List<VettingCategoryDetails> Categories { get; set; }
        /// <summary>
        /// A plain bool, false unless the sender sets it.
        /// </summary>
        public bool IsAnyTitleFailed { get; set; }
        public string VettingStatusShortCode { get; set; }
        public List<Lookup> CategoryList { get; set; }
        public string CompanyId { get; set; }
        public string VettingRequestId { get; set; }
        public string RequestTypeId { get; set; }
        public string CompanyName { get; set; }
        public string Country { get; set; }
        public string RequestType { get; set; }
        public string RequestedBy { get; set; }
        public string ValidatedBy { get; set; }
        public string SignOffBy { get; set; }
        public string CompanyTypes { get; set; }
        /// <summary>
        /// Every date is nullable, so any of them can stay null.
        /// </summary>
        public DateTime? EffectiveDate { get; set; }
        public DateTime? LastUpdatedDate { get; set; }
        public DateTime? RenewalDueDate { get; set; }
        public DateTime? RequestedDate { get; set; }
        public DateTime? ValidatedDate { get; set; }
        public DateTime? SignOffDate { get; set; }
    }
}
