/*
 * Request finding the work planning record for a vessel's work order and its history entry.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class WorkPlanningDetailForWorkOrderRequest
    {
        public string VesselId { get; set; }
        public string WorkOrderHistoryId { get; set; }
        public string WorkOrderId { get; set; }
    }
}
