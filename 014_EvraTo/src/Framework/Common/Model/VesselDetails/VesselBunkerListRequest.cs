/*
 * Holds VesId and an OilType given as a plain string, not an enum.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesselBunkerListRequest
    {
        public string VesId { get; set; }
        public  string OilType { get; set; }
    }
}
