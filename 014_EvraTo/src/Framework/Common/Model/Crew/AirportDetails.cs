/*
 * Holds one airport with its country and free-text travel notes; IsMappedAirportId is a plain
 * bool, so it reads false unless set.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class AirportDetails
    {
        public string AirportId { get; set; }
        public string AirportName { get; set; }
        public string CountryId { get; set; }
        public string CountryName { get; set; }
        public bool IsMappedAirportId { get; set; }
        public string ImmigrationRequirement { get; set; }
        public string Remarks { get; set; }
        public string BestRoute { get; set; }
    }
}
