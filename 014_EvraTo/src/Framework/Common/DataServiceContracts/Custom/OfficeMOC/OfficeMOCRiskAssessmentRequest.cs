/*
 * Carries risk assessment input: a system area id, a vessel id and a work activity description.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.OfficeMOC
{
    public class OfficeMOCRiskAssessmentRequest
    {
        public string SystemAreaId { set; get; }
        public string WorkActivityDescription { set; get; }
        public string VesselId { set; get; }
    }
}
