/*
 * Reports the outcome of an action on vetting titles: a success flag and error message, whether
 * the request status will change and to which id, all-pass and all-fail flags, and the affected
 * title list.
 */
using System.Collections.Generic;
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingTitleActionResult
    {
        public bool IsRequestStatusGoingToChange { get; set; }
        public string VettingRequestStatusId { get; set; }
        public string FileNames { get; set; }
        public string ActionResult { get; set; }
        public bool IsForAllPass { get; set; }
        public string SelectedTitleIds { get; set; }
        public bool IsForAllFail { get; set; }
        public bool IsActionSuccess { get; set; }
        public string ErrorMessage { get; set; }
        public List<VettingApproverDetails> CompanyVettingTitleList { get; set; }
    }
}
