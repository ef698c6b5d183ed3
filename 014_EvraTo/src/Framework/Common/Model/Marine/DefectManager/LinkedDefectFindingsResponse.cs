/*
 * Describes one linked inspection finding: the link id, the inspection and finding ids with their
 * reference numbers, the category, description, assignee, due date and inspection type, the action
 * counts, and the responsible rank, role or third party.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class LinkedDefectFindingsResponse
    {
        public string VmaId { get; set; }
        public string InspectionId { get; set; }
        public string FindingId { get; set; }
        public string VesselReferenceNo { get; set; }
        public string InspectionReferenceNo { get; set; }
        public string CategoryId { get; set; }
        public string CategoryName { get; set; }
        public string Description { get; set; }
        public string AssignedToName { get; set; }
        public DateTime? DueDate { get; set; }
        public string InspectionTypeId { get; set; }
        public string InspectionTypeName { get; set; }
        /// <summary>
        /// A plain bool, so an unset value reads false.
        /// </summary>
        public bool IsRootAndDirectClauseMandatory { get; set; }
        /// <summary>
        /// ManageActionCount is a plain int while ClearedActionCount is nullable, so only the
        /// cleared count can be absent. For example, 3 managed and null cleared differs from 3
        /// managed and 0 cleared.
        /// </summary>
        public int ManageActionCount { get; set; }
        public int? ClearedActionCount { get; set; }
        public string VlkIdResponsibility { get; set; }
        public string RankId { get; set; }
        public string RankName { get; set; }
        public string RoleName { get; set; }
        public string ThirdPartyPosition { get; set; }
    }
}
