/*
 * Groups a list of risk assessments with a separate AdditionalHazardList, kept apart from each
 * assessment's own HazardList.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class MappedMaintainerRiskAssessmentDetail
    {
        public List<MaintainerRiskAssessmentDetail> RiskAssessments { get; set; }
        public List<MaintainerHazardDetail> AdditionalHazardList { get; set; }
    }
}
