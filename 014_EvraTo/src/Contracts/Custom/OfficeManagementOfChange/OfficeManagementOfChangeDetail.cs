using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    /// <summary>
    /// Detailed information about an office MOC including risk assessments, checklists, and associated items
    /// </summary>
    public class OfficeManagementOfChangeDetail
    {
        /// <summary>
        /// MOC primary key identifier
        /// </summary>
        public string ModId { get; set; }

        /// <summary>
        /// Vessel identifier
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Name of the vessel
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Name of the person who initiated the MOC
        /// </summary>
        public string InitiatedBy { get; set; }

        /// <summary>
        /// Date when the MOC request was created
        /// </summary>
        public DateTime? RequestDate { get; set; }

        /// <summary>
        /// Proposed start date for the change
        /// </summary>
        public DateTime? ProposedStartDate { get; set; }

        /// <summary>
        /// Estimated end date for the change
        /// </summary>
        public DateTime? EstimatedEndDate { get; set; }

        /// <summary>
        /// Indicates if this is a temporary MOC
        /// </summary>
        public bool IsTemporary { get; set; }

        /// <summary>
        /// Object of change
        /// </summary>
        public string ObjectOfChange { get; set; }

        /// <summary>
        /// Details of the change
        /// </summary>
        public string DetailsOfChange { get; set; }

        /// <summary>
        /// Reason for the change
        /// </summary>
        public string ReasonForChange { get; set; }

        /// <summary>
        /// Current status identifier
        /// </summary>
        public string StatusId { get; set; }

        /// <summary>
        /// Current status description
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Reason for status change
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// Task breakdown items associated with this MOC
        /// </summary>
        public List<OfficeMOCTaskBreakDownDetail> TaskBreakdownList { get; set; }

        /// <summary>
        /// Remarks provided when closing the MOC
        /// </summary>
        public string ClosedRemark { get; set; }

        /// <summary>
        /// Previous MOC identifier if this MOC was copied from an existing one
        /// </summary>
        public string PreviousModId { get; set; }

        /// <summary>
        /// Indicates if this MOC should copy risk assessment from previous
        /// </summary>
        public bool IsCopyRA { get; set; }

        /// <summary>
        /// Category identifier for the MOC
        /// </summary>
        public string CategoryId { get; set; }

        /// <summary>
        /// Category description
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Next review date for the MOC
        /// </summary>
        public DateTime? NextReviewDate { get; set; }

        /// <summary>
        /// MOA identifier type
        /// </summary>
        public string MoaIdType { get; set; }

        /// <summary>
        /// Additional attribute details for the MOC
        /// </summary>
        public List<OfficeMOCAttributeDetail> AttributeDetail { get; set; }

        /// <summary>
        /// MOC type
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Name of the change
        /// </summary>
        public string NameOfChange { get; set; }

        /// <summary>
        /// Indicates if off-hire is required
        /// </summary>
        public bool? IsOffHireRequired { get; set; }

        /// <summary>
        /// Off-hire period value
        /// </summary>
        public int? OffHirePeriod { get; set; }

        /// <summary>
        /// Off-hire period identifier
        /// </summary>
        public string OffHirePeriodId { get; set; }

        /// <summary>
        /// Off-hire period description
        /// </summary>
        public string OffHirePeriodDescription { get; set; }

        /// <summary>
        /// MOC impact identifier
        /// </summary>
        public string ImpactId { get; set; }

        /// <summary>
        /// MOC impact description
        /// </summary>
        public string MocImpactDescription { get; set; }

        /// <summary>
        /// Hierarchy explorer mapping for equipment/work locations
        /// </summary>
        public List<HierarchyExplorerMappingDetail> HierarchyExplorerMapping { get; set; }

        /// <summary>
        /// Planned for identifier
        /// </summary>
        public string PlannedForId { get; set; }

        /// <summary>
        /// Planned for description
        /// </summary>
        public string PlannedForDescription { get; set; }

        /// <summary>
        /// Priority identifier
        /// </summary>
        public string PriorityId { get; set; }

        /// <summary>
        /// Priority description
        /// </summary>
        public string PriorityDescription { get; set; }

        /// <summary>
        /// Parent MOC identifier for linked MOCs
        /// </summary>
        public string ParentModId { get; set; }

        /// <summary>
        /// Parent MOC originator
        /// </summary>
        public string ParentMocOriginator { get; set; }

        /// <summary>
        /// Parent MOC reference number for linked MOCs
        /// </summary>
        public int? ParentMocReferenceNumber { get; set; }

        /// <summary>
        /// Count of linked requisitions
        /// </summary>
        public int LinkedRequisitionCount { get; set; }

        /// <summary>
        /// Count of linked defects
        /// </summary>
        public int LinkedDefectCount { get; set; }

        /// <summary>
        /// Count of linked JSAs
        /// </summary>
        public int LinkedJSACount { get; set; }

        /// <summary>
        /// Count of linked work orders
        /// </summary>
        public int LinkedWorkOrderCount { get; set; }

        /// <summary>
        /// Site where the MOC was last updated
        /// </summary>
        public string UpdatedSite { get; set; }

        /// <summary>
        /// Reference number
        /// </summary>
        public int ReferenceNumber { get; set; }

        /// <summary>
        /// Status short code
        /// </summary>
        public string StatusShortCode { get; set; }

        /// <summary>
        /// Approver and stakeholder details
        /// </summary>
        public List<OfficeMOCApproverStakeholderDetail> ApproverStakeholderDetail { get; set; }
    }
}
