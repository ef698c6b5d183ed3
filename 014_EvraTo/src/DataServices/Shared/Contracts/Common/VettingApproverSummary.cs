/*
 * Summarises one company's vetting request: its status codes and description, failed short codes,
 * request types, renewal date, the supplier and credit control flags, and the tab and sub-tab
 * selected.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingApproverSummary
    {
        public string CmpId { get; set; }
        public string VettingStatusShortCode { get; set; }
        public string VettingRequestId { get; set; }
        public string VettingStatusId { get; set; }
        public bool IsVettingHasFailedTitle { get; set; }
        public string CompanyName { get; set; }
        public bool IsCreditControl { get; set; }
        /// <summary>
        /// TabSelected and SubTabSelected are plain strings, and no set of allowed values is
        /// enforced here.
        /// </summary>
        public string TabSelected { get; set; }
        public string VettingStatusDescription { get; set; }
        public string VettingCompanyFailedShortCode { get; set; }
        public string VettingCompanyFailedShortCodeDescription { get; set; }
        public string CompanyRequestType { get; set; }
        public string VettingRequestType { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? RenewalDate { get; set; }
        public bool IsOneTimeSupplier { get; set; }
        public string SubTabSelected { get; set; }
    }
}
