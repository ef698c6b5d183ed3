/*
 * Groups a ModId with a list of risk assessments and a separate list of additional hazards.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MOCRiskAssessmentMapping
    {
        public string ModId { get; set; }
        public List<MOCRiskAssessmentDetail> RiskAssessments { get; set; }
        public List<MOCHazardDetail> AdditionalHazardList { get; set; }
    }
}
