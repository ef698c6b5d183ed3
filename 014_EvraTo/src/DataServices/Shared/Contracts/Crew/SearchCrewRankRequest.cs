/*
 * Carries the filters for a rank search: free text, department, category, an optional list of
 * ranks and two optional boolean filters.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class SearchCrewRankRequest
    {
        public string RankSearchText { get; set; }

        public string DepartmentId { get; set; }

        public string CategoryId { get; set; }

        /// <summary>
        /// Null until assigned. Consumers must tell a null list apart from an empty one.
        /// </summary>
        public List<string> RankList { get; set; }

        /// <summary>
        /// Nullable, so null can mean "do not filter on this", which is distinct from false.
        /// </summary>
        public bool? IsHODRank { get; set; }

        public bool? IsRequiredSupernumeraries { get; set; }
    }
}
