/*
 * Holds filters for a cadet tracking search and extends BasePagedRequest. It adds lists of vessel
 * type, planning cell, department and program type ids, single CdtId and CrewId values, and two
 * bool switches that default to false.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CadetTrackingSearchRequest : BasePagedRequest
    {
        public List<string> VesselGenTypeIds { get; set; }
        public List<string> PlanningCellIds { get; set; }
        public List<string> DepartmentIds { get; set; }
        public List<string> CadetProgramTypeIds { get; set; }
        public string CdtId { get; set; }
        public string CrewId { get; set; }
        public bool IncludeOnlyCadetProgramEnrolled { get; set; }
		public bool IncludeInactive { get; set; }
    }
}
