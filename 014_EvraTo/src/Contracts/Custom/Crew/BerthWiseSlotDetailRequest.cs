/*
 * Narrows a slot detail query to one vessel and to lists of department, rank category and rank
 * ids.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class BerthWiseSlotDetailRequest
    {
        public string VesselId { get; set; }
        public List<string> DepartmentList { get; set; }
        public List<string> RankCategoryList { get; set; }
        public List<string> RankList { get; set; }
    }
}
