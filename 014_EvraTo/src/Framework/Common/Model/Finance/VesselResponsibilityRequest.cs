/*
 * Request naming a CoyId, VesselId and VesselRespTypeId to look up responsibilities.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselResponsibilityRequest
    {
        public string CoyId { get; set; }
        public string VesselId { get; set; }
        public string VesselRespTypeId { get; set; }
    }
}
