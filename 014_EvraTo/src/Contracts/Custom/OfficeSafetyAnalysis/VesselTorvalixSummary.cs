/*
 * Counts a vessel's jobs in four states: in progress, awaiting approval, approved and rejected.
 */
namespace EvraTo.Contracts.Custom.OfficeSafetyAnalysis
{
    public class VesselTorvalixSummary
    {
        public int TorvalixInProgressCount { get; set; }
        public int TorvalixAwaitingApprovalCount { get; set; }
        public int TorvalixApprovedCount { get; set; }
        public int TorvalixRejectedCount { get; set; }
    }
}
