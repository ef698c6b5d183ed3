/*
 * Holds one summary row of further control measures, pairing each current likelihood, severity and
 * risk-factor value with its Initial counterpart.
 */
namespace EvraTo.Framework.Common.Model.Marine.JSA
{
    public class JSAFurtherControlMeasureSummary
    {
        public string JahId { get; set; }
        public string JjdId { get; set; }
        public string LikelihoodId { get; set; }
        public string InitialLikelihoodId { get; set; }
        public string SeverityId { get; set; }
        public string InitialSeverityId { get; set; }
        public string LikelihoodDescription { get; set; }
        public string InitialLikelihoodDescription { get; set; }
        public string SeverityDescription { get; set; }
        public string InitialSeverityDescription { get; set; }
        public string RiskFactorDescription { get; set; }
        public string InitialRiskFactorDescription { get; set; }
        /// <summary>
        /// Both counts are non-nullable ints, so a missing value reads as zero.
        /// </summary>
        public int RiskCount { get; set; }
        public int InitialRiskCount { get; set; }
    }
}
