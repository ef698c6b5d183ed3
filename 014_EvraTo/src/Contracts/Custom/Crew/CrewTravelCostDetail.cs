/*
 * Holds one travel cost figure as a double, with the country ids and description it applies to.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewTravelCostDetail
    {
        public string CountryId { get; set; }
        public string CountryFrom { get; set; }
        public string CountryDescription { get; set; }
        public string TravelCostId { get; set; }
        public double TravelCost { get; set; }
    }
}
