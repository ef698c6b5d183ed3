/*
 * Holds a work order's due date and interval, with Old* and New* fields side by side for the
 * responsible department, rank and approver. From* fields sit beside the current interval and due
 * date.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    using System;

    public class WorkOrderResponsibilityDetail
    {
        public string WorkOrderId { get; set; }

        /// <summary>
        /// DueDate and IntervalValue are non-nullable and default to DateTime.MinValue and 0, while
        /// FromDueDate and FromIntervalValue are nullable.
        /// </summary>
        public DateTime DueDate { get; set; }
     
        public int IntervalValue { get; set; }
       

        public string DueDateIntervalType { get; set; }

        public string NewResponsibleDepartmentId { get; set; }

        public string OldResponsibleDepartment { get; set; }

        public string NewResponsibleRankId { get; set; }

        public string OldResponsibleRankId { get; set; }

        public string OldResponsibleRankDescription { get; set; }



        public string OldApprover { get; set; }

        public string NewApproverId { get; set; }

        /// <summary>
        /// ApprovalRequired is bool?, so null is distinct from false.
        /// </summary>
        public bool? ApprovalRequired { get; set; }

        public string WorkOrderName { get; set; }

        public string JobTypeDescription { get; set; }

        public int? FromIntervalValue { get; set; }

        public string ScheduleJobIntervalTypeId { get; set; }

        public DateTime? FromDueDate { get; set; }
    }

}
