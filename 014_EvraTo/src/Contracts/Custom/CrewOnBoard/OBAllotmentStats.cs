/*
 * Counts of allotments by status, plus a total. All counts are plain ints that default to 0.
 */
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBAllotmentStats
    {
        public int TotalCount { get; set; }
        public int PendingCount { get; set; }
        public int AwaitingApprovalCount { get; set; }
        public int SubmittedToOfficeCount { get; set; }
        public int ClosedCount { get; set; }
        public int NotSubmittedCount { get; set; }
        public int SubmittedCount { get; set; }
    }
}
