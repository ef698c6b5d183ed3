/*
 * Holds VoyId and VesId strings with no logic; unset values stay null.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetPortDetailByVoyageRequest
    {
        public string VoyId { get; set; }
        public string VesId { get; set; }

    }
}
