/*
 * Paged search for crew documents that adds document, vessel, cell, status, office and PCN filters
 * to the paging from BasePagedRequest.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewCRADocumentsRequest : BasePagedRequest
    {
        public string CrdId { get; set; }
        public string FtCrdId { get; set; }
        public List<string> VesselIds { get; set; }
        public List<string> PlanCellIds { get; set; }
        public List<string> MobCellIds { get; set; }
        public List<string> CmpCellIds { get; set; }
        /// <summary>
        /// Status filters are integers here, unlike the string ids in the other list filters.
        /// </summary>
        public List<int> StatusIds { get; set; }
        public string TechOfficeId { get; set; }
        public string CrewPcn { get; set; }
        /// <summary>
        /// Both flags are nullable, so null leaves the choice unset rather than false.
        /// </summary>
        public bool? IncludePlanningRecords { get; set; }
        public bool? ShowAllDocuments { get; set; }
    }
}
