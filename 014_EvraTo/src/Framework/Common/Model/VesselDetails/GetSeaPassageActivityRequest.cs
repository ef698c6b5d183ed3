/*
 * Holds VesId and PosId strings with no validation or defaults.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetSeaPassageActivityRequest
    {
        public string VesId { get; set; }
        public string PosId { get; set; }

    }
}
