/*
 * Gathers what a vetting validation screen needs for one company: its vetting status, the company
 * types it already holds, its vetting categories, a category lookup list, a failed-title flag, and
 * the company and request ids and names.
 */
using System.Collections.Generic;
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class MDMValidatorSummary
    {
        public VettingAttributeDetails CompanyVettingStatus { get; set; }
        public List<ExistingCompanyType> ExistingCompanyTypes { get; set; }
        public List<VettingCategoryDetails> Categories { get; set; }
        public bool IsAnyTitleFailed { get; set; }
        public string VettingStatusShortCode { get; set; }
        public List<Lookup> CategoryList { get; set; }
        public string CmpId { get; set; }
        public string VixId { get; set; }
        public string VettingRequestId { get; set; }
        public string CategoryName { get; set; }
        public string CompanyName { get; set; }
    }
}
