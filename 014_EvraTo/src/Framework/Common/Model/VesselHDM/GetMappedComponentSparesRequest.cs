/*
 * Lists spares mapped to ComponentId on the given VesselId.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class GetMappedComponentSparesRequest
    {
        public string VesselId { get; set; }
        public string ComponentId { get; set; }
    }
}
