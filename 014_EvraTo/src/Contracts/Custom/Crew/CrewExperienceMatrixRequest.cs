/*
 * Asks for an experience matrix by vessel, department and senior-officer flag, with crew ids in
 * one string.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewExperienceMatrixRequest
    {
        public string VesselId { get; set; }
        public string DepartmentId { get; set; }
        public bool IsSeniorOfficer { get; set; }
        public string SearchCrewIds { get; set; }
    }
}
