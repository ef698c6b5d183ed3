/*
 * Summarises one rank with its short code, category, department and two officer flags, each
 * category and department id paired with its description.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewRankSummary
    {
        public string RankId { get; set; }
        public string RankShortCode { get; set; }
        public string RankCategoryId { get; set; }
        public string DepartmentId { get; set; }
        public string RankDescription { get; set; }
        public string RankCategory { get; set; }
        public bool IsOfficer { get; set; }
        public bool IsSeniorOfficer { get; set; }
        public string DepartmentDescription { get; set; }
    }
}
