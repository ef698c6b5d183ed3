/*
 * Three inspection counters; each is a plain int, so an unset one reads as zero.
 */
namespace EvraTo.Contracts.Custom.Vessel
{
    public class DashboardInspectionSummary
    {
        public int InspectionOverdue { get; set; }
        public int FindingsOutstanding { get; set; }
        public int FindingsOverdue { get; set; }
    }
}
