/*
 * Carries a vessel's travel configuration plus a UserId; it names the person in charge by
 * TravelPersonInChargeId, where the response class uses TravelPersonInCharge, and TravelTargetCost
 * stays nullable.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class VesselConfigurationTravelDetailsRequest
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string TravelClusterId { get; set; }
        public string TravelPersonInChargeId { get; set; }
        public bool IsFly2CEnable { get; set; }
        public string VesselCrewConfigurationId { get; set; }
        public string UserId { get; set; }
        public decimal? TravelTargetCost { get; set; }
    }
}
