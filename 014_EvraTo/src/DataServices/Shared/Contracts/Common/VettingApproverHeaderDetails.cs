using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingApproverHeaderDetails
    {
        public string AssignedTo { get; set; }
        public string ValidatedBy { get; set; }
        public string CreatedBy { get; set; }
        public string VettingRequestType { get; set; }
        public string CategoryList { get; set; }
        public string CompanyName { get; set; }
        public string VcId { get; set; }
        public string CategoryDescription { get; set; }
        public string VettingRequestedBy { get; set; }
        public DateTime? VettingRequestedDate { get; set; }
        public string CmpId { get; set; }
        public string CompanyVettingStatus { get; set; }
        public string ExistingCompanyTypes { get; set; }
        public string Categories { get; set; }
        public bool IsAnyTitleFailed { get; set; }
        public string VettingStatusShortCode { get; set; }
        public string SignOffRolesAssignedToCategory { get; set; }
    }
}
