/*
 * Names the component to delete by ComponentId, together with its VesselId.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class DeleteHMMComponentRequest
    {
        public string ComponentId { get; set; }
        public string VesselId { get; set; }
    }
}
