/*
 * Carries VesselId, WorkOrderId and JobId strings; all three default to null.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetWorkOrderDetailForEditRequest
    {
        public string VesselId { get; set; }

        public string WorkOrderId { get; set; }
        
        public string JobId { get; set; }
    }
}
