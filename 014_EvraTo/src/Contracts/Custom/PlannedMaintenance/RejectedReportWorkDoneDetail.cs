/*
 * Describes one rejected work-done report. It holds the work order, history entry and task it
 * belongs to, and the rejecting user and role with the reason and both dates. It also gives the
 * component, job, job type, department and responsible rank, mostly as id, short code and text.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RejectedReportWorkDoneDetail
    {
        public string WorkOrderId { get; set; }

        public string WOHistoryId { get; set; }

        public string ScheduleTaskId { get; set; }

        public string RejectedByUserId { get; set; }

        public string RejectedByUserName { get; set; }

        public string RejectedByRoleId { get; set; }

        public string RejectedByRole { get; set; }

        public string RejectedReason { get; set; }

        public System.DateTime? RWDDate { get; set; }

        public System.DateTime? RejectDate { get; set; }

        public string ComponentId { get; set; }

        public string ComponentName { get; set; }

        public string ClassCode { get; set; }

        public string JobId { get; set; }

        public string JobName { get; set; }

        public string JobTypeID { get; set; }

        public string JobTypeShortCode { get; set; }

        public string JobTypeDescription { get; set; }

        public string ResponsibleDepartmentID { get; set; }

        public string DepartmentShortCode { get; set; }

        public string DepartmentDescription { get; set; }

        public string ResponsibleRankID { get; set; }

        public string ResponsibleRankShortCode { get; set; }

        public string ResponsibleRankDescription { get; set; }

        /// <summary>
        /// A nullable decimal, so fractional hours fit and a missing total stays null.
        /// </summary>
        public decimal? TotalHours { get; set; }

        /// <summary>
        /// Three-state, unlike IsCritical below, which is a plain bool and reads false when unset.
        /// </summary>
        public bool? IsAcknowledeged { get; set; }

        public bool IsCritical { get; set; }
    }
}
