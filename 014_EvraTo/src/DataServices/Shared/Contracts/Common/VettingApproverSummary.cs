namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingApproverSummary
    {
        public string CmpId { get; set; }
        public string VettingStatusShortCode { get; set; }
        public string VettingRequestId { get; set; }
        public string VettingStatusId { get; set; }
        public bool IsVettingHasFailedTitle { get; set; }
    }
}
