/*
 * Identifies one request and its work order on a vessel, with source type and job ids.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PendingWorkOrderRequest
    {
        public string RequestId { get; set; }

        public string VesselId { get; set; }

        public string WorkOrderId { get; set; }

        public string SourceTypeId { get; set; }

        public string JobId { get; set; }
    }
}
