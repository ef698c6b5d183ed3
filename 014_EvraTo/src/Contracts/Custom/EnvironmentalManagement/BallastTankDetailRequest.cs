/*
 * Carries the filters for a tank-detail lookup: a vessel identifier, a discharge identifier and
 * three boolean switches for tank kinds, each reading false when omitted.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class BallastTankDetailRequest
    {
        public string VesselId { get; set; }        
        public bool IsFuelTankRequired { get; set; }
        public bool IsSlopTank { get; set; }
        public bool IsBallastTank { get; set; }
        public string DischargeId { get; set; }
    }
}
