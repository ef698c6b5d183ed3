/*
 * Request carrying two string lists, one of departments and one of rank categories. Each is null
 * until assigned.
 */
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetCrewRanksByCategoryRequest
    {
        public List<string> Departments { get; set; }

        public List<string> RankCategories { get; set; }
    }
}
