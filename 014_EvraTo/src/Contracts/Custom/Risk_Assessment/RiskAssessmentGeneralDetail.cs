/*
 * Header of one vessel risk assessment: its activity, system area, interval and assessment dates,
 * status flags, reviewers, residual risk figures, and a HazardSummary list of HazardsDetail rows.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    public class RiskAssessmentGeneralDetail
    {
        public string VesselId { get; set; }
        public string RavId { get; set; }

        /// <summary>
        /// RefNo and Interval are nullable, while the two assessment dates are not and read as
        /// DateTime.MinValue when unset.
        /// </summary>
        public int? RefNo { get; set; }
        public string Originator { get; set; }
        public string WorkActivityId { get; set; }
        public string ActivityDescription { get; set; }
        public string SystemAreaId { get; set; }
        public string SystemAreaDescription { get; set; }
        public int? Interval { get; set; }
        public System.DateTime LastAssessment { get; set; }
        public System.DateTime NextAssessment { get; set; }
        public bool Active { get; set; }
        public bool CRM { get; set; }
        public bool Moc { get; set; }
        public List<HazardsDetail> HazardSummary { get; set; }

        /// <summary>
        /// MaxResidualRisk is a whole number, while AverageResidualRisk is decimal so a fractional
        /// mean keeps its digits.
        /// </summary>
        public int MaxResidualRisk { get; set; }
        public decimal AverageResidualRisk { get; set; }
        public string CreatedBy { get; set; }
        public string ReviewTeam { get; set; }
        public List<VesselBookmarkDetail> SEPDetails { get; set; }
    }
}
