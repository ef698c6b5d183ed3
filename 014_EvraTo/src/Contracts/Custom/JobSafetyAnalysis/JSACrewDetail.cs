/*
 * A crew member's first and last name, identifiers for crew, department and rank, and the
 * department and rank as full names and short codes.
 */
namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    public class JSACrewDetail
    {
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string CrewId { get; set; }
        public string DeptId { get; set; }
        public string RankId { get; set; }
        public string Department { get; set; }
        public string DepartmentShortCode { get; set; }
        public string Rank { get; set; }
        public string RankShortCode { get; set; }
    }
}
