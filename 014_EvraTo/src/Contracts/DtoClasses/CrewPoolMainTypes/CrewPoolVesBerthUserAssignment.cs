/*
 * Assignment row linking a berth, a crew pool, a pool team and a vessel under its own assignment
 * ID.
 */
namespace EvraTo.Contracts.DtoClasses.CrewPoolMainTypes
{
    public class CrewPoolVesBerthUserAssignment
    {
        public string BerthId { get; set; }
        public string CrewPoolId { get; set; }
        public string CrewPoolTeamId { get; set; }
        public string CrewPoolVesBerthUserAssignmentId { get; set; }
        public string VesselId { get; set; }
    }
}
