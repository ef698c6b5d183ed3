/*
 * Returns one rank from a rank search, with its ID, description, short code, department and
 * category text, plus the department ID.
 */
namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class SearchCrewRankResponse
    {
        public string RankId { get; set; }

        public string RankDescription { get; set; }

        public string RankDepartment { get; set; }

        public string RankCategory { get; set; }

        public string RankShortCode { get; set; }

        public string DepartmentId { get; set; }
    }
}
