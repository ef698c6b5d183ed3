/*
 * Per-vessel eform counts for total, due, overdue and never done; each is a plain int that reads
 * zero when unset.
 */
namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselEformStatisticsDetail
    {
        public string VesselId { get; set; }
        public int TotalCount { get; set; }
        public int DueCount { get; set; }
        public int OverDueCount { get; set; }
        public int NeverDoneCount { get; set; }
    }
}
