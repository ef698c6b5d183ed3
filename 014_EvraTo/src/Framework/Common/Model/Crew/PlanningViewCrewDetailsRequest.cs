/*
 * Request inheriting BasePagedRequest for the planning view of one vessel, narrowed by department,
 * rank category and SET id lists.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class PlanningViewCrewDetailsRequest : BasePagedRequest
    {
        public string VesselId { get; set; }
        public List<string> DepartmentIdList { get; set; }
        public List<string> RankCategoryIdList { get; set; }
        public List<string> SetIds { get; set; }

    }
}
