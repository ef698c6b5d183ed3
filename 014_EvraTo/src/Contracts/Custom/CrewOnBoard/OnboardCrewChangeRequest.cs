/*
 * Holds a vessel, one department id, a crew-structure flag that defaults to false, and a
 * CrewLineupId.
 */
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OnboardCrewChangeRequest
    {
        public string VesselId { get; set; }
        public string DepartmentId { get; set; }
        public bool IsCrewStructureApplicable { get; set; }
        public string CrewLineupId { get; set; }
    }
}
