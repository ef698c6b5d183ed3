/*
 * Vessel ID and component name for finding a component by its name.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetComponentByVesIdAndNameRequest
    {
        public string VesselId { get; set; }
        public string ComponentName { get; set; }
    }
}
