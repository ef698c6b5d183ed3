/*
 * Links a CplIdPlan and an integer CpdPlanRestrictType to one vessel id and one fleet id.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewFleetMappingDetail
    {
        public string CplIdPlan { get; set; }
        public int CpdPlanRestrictType { get; set; }
        public string VesselId { get; set; }
        public string FleetId { get; set; }
    }
}
