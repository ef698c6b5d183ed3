/*
 * JSA ID together with work order and work order history IDs that select JSA details.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetJsaDetailForWorkOrderRequest
    {
        public string JsaId { get; set; }
        public string WorkOrderId { get; set; }
        public string WorkOrderHistoryId { get; set; }
    }
}
