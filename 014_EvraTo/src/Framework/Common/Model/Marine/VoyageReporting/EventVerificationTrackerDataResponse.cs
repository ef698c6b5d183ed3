/*
 * One row per tracker step of an event's verification. Each row pairs the step's lookup id, name
 * and sort position with the audit log entry recorded for it, its creator, and display flags.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents the response data for event verification tracking steps,
    /// including step details, audit information, and completion status.
    /// </summary>
    public class EventVerificationTrackerDataResponse
    {
        public string? PlkIdTrackerStep { get; set; }
        public string? TrackerStepName { get; set; }
        /// <summary>
        /// Nullable, so rows without a sort position must be placed by whatever orders the list.
        /// </summary>
        public int? SortIndex { get; set; }
        public string? AuditLogEventTypeId { get; set; }
        public string? PolId { get; set; }
        public string? Remarks { get; set; }
        public DateTime? LogDateTime { get; set; }
        public string? CreatedByUserId { get; set; }
        public string? CreatedByUser { get; set; }
        public string? CreatedByUserRoleId { get; set; }
        public string? CreatedByUserRoleName { get; set; }
        /// <summary>
        /// Both flags default to false when unset.
        /// </summary>
        public bool IsCurrentStepCompleted { get; set; }
        public bool OfficeApprovalNotRequired { get; set; }
        public string? TrackerStepColor { get; set; }
    }
}
