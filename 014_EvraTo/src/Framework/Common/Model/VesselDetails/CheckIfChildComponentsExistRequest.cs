/*
 * Vessel and component IDs for asking whether the component has child components.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class CheckIfChildComponentsExistRequest
    {
        public string VesselId { get; set; }
        public string ComponentId { get; set; }
    }
}
