/*
 * Result row with the same four fields as the matching search request, Provider, IMO, VesId and
 * ProviderId, plus a VesselName.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class IHMExtractSearchResponse
    {
        public string Provider { get; set; }
        public string VesselName { get; set; }
        public string IMO { get; set; }
        public string VesId { get; set; }
        public string ProviderId { get; set; }
    }
}
