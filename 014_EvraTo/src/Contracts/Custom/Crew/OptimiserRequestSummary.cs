/*
 * Links one berth to its planning cell and vessel, together with a slot count that reads as zero
 * if unset.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class OptimiserRequestSummary
    {
        public string BerthId { get; set; }
        public string PlanningCellId { get; set; }
        public string VesselId { get; set; }
        public int SlotsCount { get; set; }
    }
}
