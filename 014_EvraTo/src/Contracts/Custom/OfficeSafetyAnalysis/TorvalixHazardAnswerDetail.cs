/*
 * Holds one crew member's answer to one hazard: likelihood and severity with their descriptions, a
 * risk count and description, a comment and a deletion flag.
 */
namespace EvraTo.Contracts.Custom.OfficeSafetyAnalysis
{
    public class TorvalixHazardAnswerDetail
    {
        public string JchId { get; set; }
        public string JahId { get; set; }
        /// <summary>
        /// JclId and SetId share their names with the fields of TorvalixCrewDetail that identify a
        /// crew entry.
        /// </summary>
        public string JclId { get; set; }
        public string SetId { get; set; }
        public string RhtId { get; set; }
        public string RhtDescription { get; set; }
        public string JchComment { get; set; }
        public string JchLikelihood { get; set; }
        public string JchLikelihoodDescription { get; set; }
        public string JchSeverity { get; set; }
        public string JchSeverityDescription { get; set; }
        public int JchRiskCount { get; set; }
        public string JchRiskDescription { get; set; }
        public bool JchIsDeleted { get; set; }
    }
}
