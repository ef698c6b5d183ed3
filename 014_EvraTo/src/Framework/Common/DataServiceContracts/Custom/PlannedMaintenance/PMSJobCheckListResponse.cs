/*
 * Response for one checklist request. It carries the question list and vessel mappings, the
 * request's status, job and linked-job ids, and three remark fields. The question elements come
 * from the AlertMaintainer model namespace, while the mapping elements are
 * PMSJobVesselMappingResponse from this namespace. Both lists are null unless assigned.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    using System.Collections.Generic;
    using EvraTo.Framework.Common.Model.AlertMaintainer;

    public class PMSJobCheckListResponse
    {
        /// <summary>
        /// QuestionDetailsResponse is the type imported from the AlertMaintainer model namespace.
        /// </summary>
        public List<QuestionDetailsResponse> QuestionList { get; set; }

        public List<PMSJobVesselMappingResponse> VesselMappingList { get; set; }

        public string Remarks { get; set; }

        public string VesId { get; set; }

        public string RequestId { get; set; }
        public string StatusId { get; set; }
        public string PjbId { get; set; }
        public string LinkedJobId { get; set; }
        /// <summary>
        /// Lvd_Id keeps its underscore, unlike the other members, so a name-based JSON mapping
        /// expects exactly that spelling.
        /// </summary>
        public string Lvd_Id { get; set; }
        public string RequestType { get; set; }
        public string ClosureRemarks { get; set; }
        public string PmslibraryRemarks { get; set; }
    }
}
