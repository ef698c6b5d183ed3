/*
 * Pairs a crew identifier with an airport identifier and airport name.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewAirportDetailsResponse
    {
        public string CrewId { get; set; }
        public string AirportId { get; set; }
        public string AirportName { get; set; }
    }
}
