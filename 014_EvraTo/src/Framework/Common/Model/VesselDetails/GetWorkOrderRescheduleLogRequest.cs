
/*
 * WorkOrderId with a GetActive flag that defaults to false.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetWorkOrderRescheduleLogRequest
    { 
        public string WorkOrderId { get; set; }

        public bool GetActive { get; set; }
    }
}
