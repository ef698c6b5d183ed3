/*
 * Bundles seven string identifiers, from schedule task and work order history through to
 * MlaSourceId and MlaSourceTypeId; none is checked or given a default here.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ReportWorkDonePartsUsedRequest
    {
        public string ScheduleTaskId { get; set; }
        public string WorkOrderHistoryId { get; set; }
        public string ComponentId { get; set; }
        public string VesselId { get; set; }
        public string WorkOrderId { get; set; }
        public string MlaSourceId { get; set; }
        public string MlaSourceTypeId { get; set; }
    }
}
