/*
 * A country id with its name for travel cost lists.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class TravelCostsCountriesResponse
    {
        public string CntId { get; set; }
        public string CountryName { get; set; }
    }
}
