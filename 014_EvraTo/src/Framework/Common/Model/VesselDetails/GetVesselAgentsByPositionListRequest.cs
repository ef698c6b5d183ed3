/*
 * Holds VesselId and VesselPositionId strings, both null until assigned.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVesselAgentsByPositionListRequest
    {
        public string VesselId { get; set; }

        public string VesselPositionId { get; set; }
    }
}
