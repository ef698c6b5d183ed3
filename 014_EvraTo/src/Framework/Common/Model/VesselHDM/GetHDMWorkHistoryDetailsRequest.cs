/*
 * Identifies a work history entry by WorkOrderHistoryId, together with its VesselId and HdwId.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class GetHDMWorkHistoryDetailsRequest
    {
        public string WorkOrderHistoryId { get; set; }
        public string VesselId { get; set; }
        public string HdwId { get; set; }
    }
}
