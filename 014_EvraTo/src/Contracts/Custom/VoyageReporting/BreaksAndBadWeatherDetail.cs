using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The breaks and bad weather of a voyage returned by GetBreaksAndBadWeatherDetail.
    /// </summary>
    public class BreaksAndBadWeatherDetail
    {
        public string CharterSeaPassageSwellLengthDescription { get; set; }
        public string MaxSeaPassageSwellLengthDescription { get; set; }
        public List<VoyageActivityDelay> ListOfBreaks { get; set; }
        public string SpaId { get; set; }
        public string VesId { get; set; }
    }
}
