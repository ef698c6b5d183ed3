/*
 * One airport match from a search: code, name, country id and name, and state, all as strings.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class SearchAirportResponse
    {
        public string AirportCode { get; set; }
        public string AirportName { get; set; }
        public string CountryId { get; set; }
        public string Country { get; set; }
        public string State { get; set; }
    }
}
