/*
 * Wraps a list of crew search results together with the search's total record count and its
 * maximum result count.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewSearchResultDetails
    {
        public int CrewSearchMaxResultCount { get; set; }
        public int CrewSearchTotalRecords { get; set; }
        public List<CrewSearchResult> CrewSearchResult { get; set; }
    }
}
