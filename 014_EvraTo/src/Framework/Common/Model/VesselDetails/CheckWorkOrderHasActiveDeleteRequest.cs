/*
 * Vessel and work order IDs for checking whether the order has an active delete request.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class CheckWorkOrderHasActiveDeleteRequest
    {
        public string VesselId { get; set; }
        public string WorkOrderId { get; set; }
    }
}
