/*
 * Names one work order history entry on a vessel and the comment for rejecting it.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RejectReportWorkDoneRequest
    {
        public string VesselId { get; set; }

        public string WorkOrderHistoryId { get; set; }

        public string RejectComment { get; set; }
    }
}
