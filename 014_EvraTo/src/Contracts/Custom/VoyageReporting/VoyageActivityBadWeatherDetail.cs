/*
 * Holds one vessel's bad weather flags and two decimal distances, listed through
 * VoyageLandingPageDetails.WeatherDetail; both flags default to false.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class VoyageActivityBadWeatherDetail
    {
        public bool IsBreakInPassage { get; set; }
        public bool BadWeatherAlert { get; set; }
        public decimal DistanceLog { get; set; }
        public decimal DistanceOnPassage { get; set; }
        public string VES_ID { get; set; }
    }
}
