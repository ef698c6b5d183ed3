/*
 * Asks for a vetting request's status to change: flags say whether it is rejected with a reason,
 * returned or submitted for vetting, with an optional template id.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class MDMVettingStatusChangeRequest
    {
        public string VettingRequestId { get; set; }
        public bool IsRejected { get; set; }
        public string RejectReason { get; set; }
        public bool IsReturnToVix { get; set; }
        public bool IsSubmitForVetting { get; set; }
        public string TemplateId { get; set; }
        public string CmpId { get; set; }
        public string RequestSource { get; set; }
    }
}
