/*
 * A system area's id and description, tagged with a vessel type string.
 */
namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    public class RiskAssessmentSystemAreaDetail
    {
        public string SystemAreaId { get; set; }
        public string SystemAreaDescription { get; set; }
        public string VesselType { get; set; }
    }
}
