/*
 * Holds VoyId and VesId strings; no logic, both default to null.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetSeapassageDetailByVoyageRequest
    {
        public string VoyId { get; set; }

        public string VesId { get; set; }
    }
}
