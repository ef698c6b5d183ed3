using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.Custom.OfficeSafetyAnalysis
{
    /// <summary>
    /// Answer to an additional hazard for a job. Likelihood, severity and risk are held as text
    /// codes with separate descriptions.
    /// </summary>
    public class TorvalixAdditionalHazardAnswerDetail
    {
        public string JarId { get; set; }
        public string JahId { get; set; }
        // Risk Hazard Type
        public string RhtId { get; set; }
        public string RhtValue { get; set; }
        public bool RhtRiskApplicable { get; set; }
        // Risk Assessment Details
        public string JarLikelihood { get; set; }
        public string JarLikelihoodDescription { get; set; }
        
        public string JarSeverity { get; set; }
        public string JarSeverityDescription { get; set; }
        public string JarRisk { get; set; }
        /// <summary>
        /// Nullable here but not in TorvalixHazardAnswerDetail, so a missing risk count survives as null
        /// only in this type.
        /// </summary>
        public int? JarRiskCount { get; set; }
        public string JarRiskDescription { get; set; }
        public string JarComment { get; set; }
        /// <summary>
        /// Cancelled and default flags are independent. Nothing here prevents both being true.
        /// </summary>
        public bool JarCancelled { get; set; }
        public bool JarDefault { get; set; }

    }
}
