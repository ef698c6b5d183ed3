/*
 * Vessel ID and VivId that select inventory attributes.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetInventoryAttributesRequest
    {
        public string VesId { get; set; }
        public string VivId { get; set; }

    }
}
