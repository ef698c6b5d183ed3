/*
 * One labelled count with a VesselId and an int SortOrder; both ints default to zero.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WorkOrderStatistics
    {
        public string VesselId { get; set; }
        public string Label { get; set; }
        public int StatCount { get; set; }
        public int SortOrder { get; set; }
    }

}
