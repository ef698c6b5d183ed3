/*
 * Describes one job-related request as listed for review. It holds vessel and job identity, the
 * requester and request date, status and comments, and the old and new job descriptions. Approval,
 * technical approval, completion and closure each record a person, most with a role and date.
 * Interval data comes both as text and as a list.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PendingJobResponse
    {
        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string JobId { get; set; }

        public string JobName { get; set; }

        public string JobType { get; set; }

        public string RequstedBy { get; set; }

        public DateTime? RequestedOn { get; set; }

        public string Status { get; set; }

        public string ApproverComment { get; set; }

        public string RequestorComment { get; set; }

        public string ClosedBy { get; set; }

        public DateTime? ClosedOn { get; set; }

        public string SourceId { get; set; }

        public string RequestId { get; set; }

        public string RequestType { get; set; }

        public string ComponentId { get; set; }

        public string RequestNumber { get; set; }

        /// <summary>
        /// A nullable decimal, so a row may have no sort position or a fractional one.
        /// </summary>
        public decimal? SortIndex { get; set; }

        public string StatusId { get; set; }

        public bool IsCritical { get; set; }

        public string SourceTypeId { get; set; }

        public string ComponentName { get; set; }

        public string TechOfficeName { get; set; }

        public string TechFleetName { get; set; }

        public string JobInterval { get; set; }

        public string JobDescription { get; set; }

        public string ChangedJobDetails { get; set; }

        public string ApprovedBy { get; set; }

        public DateTime? ApprovedOn { get; set; }

        public string RoleName { get; set; }

        public string Comment { get; set; }

        public string NewJobDescription { get; set; }

        public string ApproverRoleName { get; set; }

        public string IntervalType { get; set; }

        public string IntervalTypeId { get; set; }

        /// <summary>
        /// Structured interval values, null unless assigned. JobInterval and IntervalType carry
        /// interval information as text.
        /// </summary>
        public System.Collections.Generic.List<TaskIntervalValue> Interval { get; set; }

        public string TechnicalApprovedBy { get; set; }

        public string TechApproverRoleName { get; set; }

        /// <summary>
        /// Unlike the other dates here, this one is not nullable. When no value is set it reads as
        /// DateTime.MinValue rather than null, so check for that before showing or comparing it.
        /// </summary>
        public DateTime TechApprovedOn { get; set; }

        public string LinkedJobId { get; set; }

        public string Lvd_Id { get; set; }

        public string LibraryUpdateStatusId { get; set; }

        public string LibraryUpdateStatus { get; set; }

        public string PgrId { get; set; }

        public string TechApproverCommet { get; set; }

        public string CompletedBy { get; set; }

        public DateTime? CompletedOn { get; set; }

        public string CompletedRoleName { get; set; }

        public string ClosureRemarks { get; set; }
    }
}
