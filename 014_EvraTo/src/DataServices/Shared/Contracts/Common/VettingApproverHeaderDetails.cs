/*
 * Holds the header of one company's vetting request: who requested, assigned and validated it, the
 * company, its vetting status, its existing company types and its categories. The lists start
 * null, so a reader must check them before iterating.
 */
using System.Collections.Generic;
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingApproverHeaderDetails
    {
        public string AssignedTo { get; set; }
        public string ValidatedBy { get; set; }
        public string CreatedBy { get; set; }
        public string VettingRequestType { get; set; }
        public List<Lookup> CategoryList { get; set; }
        public string CompanyName { get; set; }
        public string VcId { get; set; }
        public string CategoryDescription { get; set; }
        public string VettingRequestedBy { get; set; }
        public DateTime? VettingRequestedDate { get; set; }
        public string CmpId { get; set; }
        public VettingAttributeDetails CompanyVettingStatus { get; set; }
        public List<ExistingCompanyType> ExistingCompanyTypes { get; set; }
        public List<VettingCategoryDetails> Categories { get; set; }
        /// <summary>
        /// The producer sets this flag; the class does not derive it from Categories.
        /// </summary>
        public bool IsAnyTitleFailed { get; set; }
        public string VettingStatusShortCode { get; set; }
        public string SignOffRolesAssignedToCategory { get; set; }
        public string VettingRequestTypeId { get; set; }
    }
}
