/*
 * Selects the berths to create TBA slots for, by vessel and by lists of department, rank category
 * and rank ids.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CreateTBASlotsRequest
    {
        public List<string> DepartmentIdList { get; set; }
        public List<string> RankCategoryIdList { get; set; }
        public List<string> RankIdList { get; set; }
        public string VesselId { get; set; }
    }
}
