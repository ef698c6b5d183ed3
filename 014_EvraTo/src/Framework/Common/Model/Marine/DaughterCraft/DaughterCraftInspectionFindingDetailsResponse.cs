using System;

namespace EvraTo.Framework.Common.Model.Marine.DaughterCraft
{
    /// <summary>
    /// One inspection finding row. VesselId and AssignedToId are separate keys, so a row carries
    /// both the craft and the vessel it is assigned to. Both dates are nullable, so a finding
    /// without a due date, or an inspection without a done date, stays null. Any due or overdue
    /// check on these dates must allow for null.
    /// </summary>
    public class DaughterCraftInspectionFindingDetailsResponse
    {
        /// <summary>
        /// Get/Set Vessel PK Id
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Get/Set Vessel name
        /// </summary>
        public string VesselName { get; set; }
        /// <summary>
        /// Get/Set AssignedTo Id
        /// </summary>
        public string AssignedToId { get; set; }
        /// <summary>
        /// Get/Set InspectionId
        /// </summary>
        public string InspectionId { get; set; }
        /// <summary>
        /// Get/Set InspectionTypeId
        /// </summary>
        public string InspectionTypeId { get; set; }
        /// <summary>
        /// Get/Set Inspection Type
        /// </summary>
        public string InspectionType { get; set; }
        /// <summary>
        /// Get/Set InspectionDone Date
        /// </summary>
        public DateTime? InspectionDoneDate { get; set; }
        /// <summary>
        /// Get/Set Finding ID
        /// </summary>
        public string FindingId { get; set; }
        /// <summary>
        /// Get/Set VessRef No
        /// </summary>
        public string VesRefNo { get; set; }
        /// <summary>
        /// Get/Set Chapter Ref No
        /// </summary>
        public string ChapterInspRefNo { get; set; }
        /// <summary>
        /// Get/Set the findingDue dates
        /// </summary>
        public DateTime? FindingDueDate { get; set; }
        /// <summary>
        /// Get/Set the FindingDescription
        /// </summary>
        public string FindingDescription { get; set; }
        /// <summary>
        /// Get/Set the CorrectionAction Assigned To
        /// </summary>
        public string CorrectionActionAssignedTo { get; set; }
    }
}
