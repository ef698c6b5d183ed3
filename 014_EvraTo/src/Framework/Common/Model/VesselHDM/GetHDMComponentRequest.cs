/*
 * Looks up one component by ComponentId within the given VesselId.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class GetHDMComponentRequest
    {
        public string VesselId { get; set; }
        public string ComponentId { get; set; }
    }
}
