/*
 * Request to save risk assessment and extra hazard rows for a vessel's source record, using
 * contract types from the PlannedMaintenance namespace, plus a MaxRiskFactorRatId.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class SaveRiskAssessmentDetailRequest
    {
        public string VesId { get; set; }
        public string MlaIdSource { get; set; }
        public string SourceId { get; set; }
        public string MaxRiskFactorRatId { get; set; }
        public List<RiskAssessmentDetail> RiskAssessmentDetailList { get; set; }
        public List<HazardDetail> AdditionalHazardDetailList { get; set; }
    }
}
