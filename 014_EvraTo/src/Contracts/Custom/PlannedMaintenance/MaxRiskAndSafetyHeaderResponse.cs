/*
 * Returns the highest risk factor with its rating identifier and description, and a safety
 * precautions count; both ints default to zero.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class MaxRiskAndSafetyHeaderResponse
    {
        public string MaxRiskFactorRatId { get; set; }

        public string MaxRiskFactorDesc { get; set; }

        public int MaxRiskFactor { get; set; }

        public int SafetyPrecautionsCount { get; set; }
    }
}
