/*
 * Carries a vessel and source identifier with two source type identifiers, one for risk assessment
 * and one for safety precautions.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class MaxRiskAndSafetyHeaderRequest
    {
        public string VesselId { get; set; }

        public string SourceId { get; set; }

        public string RiskAssessmentSourceTypeId { get; set; }

        public string SafetyPrecautionsSourceTypeId { get; set; }
    }
}
