/*
 * Airport search input. SearchLimit is nullable, so an omitted limit stays null rather than 0.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class SearchAirportsInput
    {
        public string AirportSearchText { get; set; }
        public string CountryId { get; set; }
        public string StateName { get; set; }
        public int? SearchLimit { get; set; }
    }
}
