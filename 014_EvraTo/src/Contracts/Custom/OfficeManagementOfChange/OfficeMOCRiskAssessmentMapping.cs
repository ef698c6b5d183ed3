/*
 * Groups the risk assessments of one MOC with a separate hazard list held at MOC level, beside the
 * hazards nested in each assessment.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeMOCRiskAssessmentMapping
    {
        public string ModId { get; set; }

        public List<OfficeMOCRiskAssessmentDetail> RiskAssessments { get; set; }
        public List<OfficeMOCHazardDetail> AdditionalHazardList { get; set; }
    }
}
