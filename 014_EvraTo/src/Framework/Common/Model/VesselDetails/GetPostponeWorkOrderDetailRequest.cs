/*
 * Holds a VesselId and a WorkOrderId string, both null until set.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetPostponeWorkOrderDetailRequest
    {
        public string VesselId { get; set; }

        public string WorkOrderId { get; set; }
    }
}
