/*
 * Filters expected wages by lists of department, rank category and rank ids and a single
 * nationality id.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewExpectedWagesRequest
    {
        public List<string> DepartmentID { get; set; }

        public List<string> RankCategoryID { get; set; }

        public List<string> RankID { get; set; }

        public string NationalityID { get; set; }
    }
}
