/*
 * Counts vetting requests by state. The class does not compute TotalVettingCount, so it need not
 * equal the sum of the other four.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingApproverCountSummary
    {
        public int VettingRequestedCount { get; set; }
        public int VettingInProgressCount { get; set; }
        public int VettingFailedCount { get; set; }
        public int VettingSignOffCount { get; set; }
        public int TotalVettingCount { get; set; }
    }
}
