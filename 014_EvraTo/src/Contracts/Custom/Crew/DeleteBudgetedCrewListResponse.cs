/*
 * Reports whether a budgeted crew delete succeeded and which set ids were removed.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class DeleteBudgetedCrewListResponse
    {
        public bool IsSuccessful { get; set; }
        public List<string> DeletedSetIds { get; set; }
    }
}
