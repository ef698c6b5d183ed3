/*
 * Holds VesselId and LocationName strings; neither is checked here.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVesselInventoryLocationsRequest
    {
        public string VesselId { get; set; }

        public string LocationName { get; set; }
    }
}
