/*
 * Threshold amount for one currency, as listed in VesselOnBoardCrewResponse.ThresholdLimits.
 */
namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class TransactionThresholdLimit
    {
        public string Currency { get; set; }
        public decimal ThresholdLimit { get; set; }
    }
}
