/*
 * Request, work order and vessel IDs that identify one work order delete request.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetDeleteWorkOrderRequestDetailsRequest
    {
        public string RequestId { get; set; }
        public string WorkOrderId { get; set; }
        public string VesselId { get; set; }
    }
}
