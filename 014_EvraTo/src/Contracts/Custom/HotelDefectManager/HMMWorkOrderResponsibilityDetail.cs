/*
 * Carries a change of responsibility for one work order, placing new ids next to old values for
 * department, rank and approver, along with the due date, interval and status.
 */
#region NameSpaces

using System;
using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
#endregion
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HMMWorkOrderResponsibilityDetail
    {
        public string VesselId { get; set; }
        public string HdwId { get; set; }
        public string WorkOrderName { get; set; }
        /// <summary>
        /// DueDate is non-nullable and reads DateTime.MinValue if never set, while ApprovalRequired
        /// is nullable so it can be left unknown.
        /// </summary>
        public DateTime DueDate { get; set; }
        public int IntervalValue { get; set; }
        public string DueDateIntervalType { get; set; }
        /// <summary>
        /// The new side holds ids, while the old side mostly holds descriptions, so
        /// OldResponsibleRankId is the only old field that is an id.
        /// </summary>
        public string NewResponsibleDepartmentId { get; set; }
        public string OldResponsibleDepartment { get; set; }
        public string NewResponsibleRankId { get; set; }
        public string OldResponsibleRankId { get; set; }
        public string OldResponsibleRankDescription { get; set; }
        public string OldApprover { get; set; }
        public string NewApproverId { get; set; }
        public bool? ApprovalRequired { get; set; }
        public string StatusId { get; set; }
        #region Notification
        public string JobTypeDescription { get; set; }
        #endregion
    }
}
