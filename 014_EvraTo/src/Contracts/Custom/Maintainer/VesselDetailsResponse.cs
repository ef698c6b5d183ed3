/*
 * Flat result row for one vessel with its status and the client's id, name, address and country
 * id.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class VesselDetailsResponse
    {
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string VesselStatus { get; set; }
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string ClientAddr { get; set; }
        public string ClientCountryId { get; set; }
    }
}
