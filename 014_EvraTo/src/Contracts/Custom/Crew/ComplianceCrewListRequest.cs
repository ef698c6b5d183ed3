/*
 * Narrows the compliance crew list to one vessel and to lists of department and rank category ids.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    using System.Collections.Generic;

    public class ComplianceCrewListRequest
    {
        public string VesselId { set; get; }

        public List<string> DepartmentIdList { set; get; }

        public List<string> RankCategoryIdList { set; get; }
    }
}
