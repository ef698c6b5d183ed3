/*
 * RiskAssessmentVesselId with ActiveStatus and RefetchAfterSave flags, both false unless set.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class UpdateRiskAssessmentStatusRequest
    {
        public string RiskAssessmentVesselId { get; set; }
        public bool ActiveStatus { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
