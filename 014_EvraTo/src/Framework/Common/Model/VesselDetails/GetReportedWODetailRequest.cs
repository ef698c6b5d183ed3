/*
 * Vessel and work order IDs for a reported work order's details.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetReportedWODetailRequest
    {
        public string VesselId { get; set; }
        public string WorkOrderId { get; set; }
    }
}
