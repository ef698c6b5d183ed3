/*
 * Request to save risk assessment rows and extra hazard rows for one source record identified by
 * SourceId and VlkIdSource.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class SaveMaintainerRiskAssessmentDetailRequest
    {
        public string SourceId { get; set; }
        public string VlkIdSource { get; set; }
        public List<MaintainerRiskAssessmentDetail> RiskAssessmentDetailList { get; set; }
        public List<MaintainerHazardDetail> AdditionalHazardDetailList { get; set; }
    }
}
