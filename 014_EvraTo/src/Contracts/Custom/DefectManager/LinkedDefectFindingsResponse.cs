/*
 * One inspection finding row with references, category, assignee and due date. ManageActionCount
 * is a plain int, so it reads 0 when unset, while ClearedActionCount is nullable and stays null.
 */
using System;

namespace EvraTo.Contracts.Custom.DefectManager
{
    public class LinkedDefectFindingsResponse
    {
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
        /// A non-nullable bool, so an unset value reads as false.
        /// </summary>
        public bool IsRootAndDirectClauseMandatory { get; set; }
	public int ManageActionCount { get; set; }
        public int? ClearedActionCount { get; set; }
    }
}
