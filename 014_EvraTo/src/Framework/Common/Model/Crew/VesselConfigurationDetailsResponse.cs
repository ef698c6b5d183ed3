/*
 * One vessel's crew and travel configuration; IsFly2CEnable and ShowBackToBackCrew read as false
 * when unset, and TravelTargetCost is a nullable decimal, so null differs from zero.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class VesselConfigurationDetailsResponse
    {
        public string VesselName { get; set; }
        public string VesselId { get; set; }
        public bool IsFly2CEnable { get; set; }
        public string TravelClusterId { get; set; }
        public string TravelPersonInCharge { get; set; }
        public string VesselCrewConfigurationId { get; set; }
        public decimal? TravelTargetCost { get; set; }
        public bool ShowBackToBackCrew { get; set; }
    }
}
