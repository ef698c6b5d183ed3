/*
 * Request to save risk assessment data: vessel and source ids, one maximum risk factor id, a
 * RiskAssessmentDetail list and an additional HazardDetail list. None of these is checked.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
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
