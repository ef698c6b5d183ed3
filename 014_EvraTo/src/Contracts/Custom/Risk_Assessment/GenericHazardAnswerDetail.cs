/*
 * One answer for a generic hazard: RhtId, RhtValue and RhtRiskApplicable repeat
 * GenericHazardAnswerType, and the Rha fields add likelihood, severity and risk, each as a value
 * string paired with a description.
 */
namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    public class GenericHazardAnswerDetail
    {
        public string RhaId { get; set; }
        public string RghId { get; set; }
        public string RhtId { get; set; }
        public string RhtValue { get; set; }
        public bool RhtRiskApplicable { get; set; }
        public string RhaLikelihood { get; set; }
        public string RhaLikelihoodDescription { get; set; }
        public string RhaSeverity { get; set; }
        public string RhaSeverityDescription { get; set; }
        public string RhaRisk { get; set; }
        public string RhaRiskDescription { get; set; }
        public string RhaComment { get; set; }
        /// <summary>
        /// RhaCancelled and RhaDefault are separate booleans, so an answer can carry either, both
        /// or neither.
        /// </summary>
        public bool RhaCancelled { get; set; }
        public bool RhaDefault { get; set; }

    }
}
