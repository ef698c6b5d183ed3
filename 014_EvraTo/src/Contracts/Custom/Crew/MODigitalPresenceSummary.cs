/*
 * Holds a total crew count alongside mobile and no-mobile counts as three independent ints.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class MODigitalPresenceSummary
    {
        public int MobileCrewCount { get; set; }
        public int TotalCrewCount { get; set; }
        public int NoMobileCrewCount { get; set; }
    }
}
