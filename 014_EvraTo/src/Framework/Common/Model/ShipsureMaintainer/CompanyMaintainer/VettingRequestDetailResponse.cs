using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer
{
    /// <summary>
    /// A vetting request with its services, templates, bank change and status history, as the
    /// vetting tracker shows it.
    /// </summary>
    public class VettingRequestDetailResponse
    {
        public string VettingRequestType { get; set; }
        public string VettingRequestTypeId { get; set; }
        public string VettingStatusId { get; set; }
        public string VettingStatusName { get; set; }
        public List<string> VettingServices { get; set; }
        public List<string> VettingTemplates { get; set; }
        public BankValidationBankDetails BankDetails { get; set; }
        public List<VettingStatusHistoryDetail> VettingStatusHistory { get; set; }
    }

    /// <summary>
    /// One status the vetting request went through.
    /// </summary>
    public class VettingStatusHistoryDetail
    {
        public string VettingStatusName { get; set; }
        public string VettingStatusId { get; set; }
        public DateTime? VettingStatusDate { get; set; }
        public string VettingStatusBy { get; set; }
        public string IdleSinceDays { get; set; }
        public string RoleName { get; set; }
        public bool IsAnyTitleHasFailed { get; set; }
        public string RejectReason { get; set; }
        public int SortOrder { get; set; }
    }
}
