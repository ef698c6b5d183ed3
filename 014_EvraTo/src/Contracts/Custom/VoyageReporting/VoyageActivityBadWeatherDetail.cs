namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class VoyageActivityBadWeatherDetail
    {
        public bool IsBreakInPassage { get; set; }
        public bool BadWeatherAlert { get; set; }
        public int DistanceLog { get; set; }
        public int DistanceOnPassage { get; set; }
        public string VES_ID { get; set; }
    }
}
