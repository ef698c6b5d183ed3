/*
 * Serializable data class for one rejected work-done report: component, job and job type,
 * responsible department and rank, who rejected it, when and why, hours, and work-order
 * identifiers. Properties are public get/set with no validation, and a new instance holds null in
 * all of them. It has the same members as
 * ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultRow plus IsAcknowledeged.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPmsGetRejectedReportWorkDoneListResultRow
    {
        public ProcSsftpPmsGetRejectedReportWorkDoneListResultRow()
        {
        }

        public string ClassCode
        {
            get;
            set;
        }

        public string ComponentId
        {
            get;
            set;
        }

        public string ComponentName
        {
            get;
            set;
        }

        public string DepartmentDescription
        {
            get;
            set;
        }

        public string DepartmentShortCode
        {
            get;
            set;
        }

        /// <summary>
        /// This is the one member the ToAcknowledege variant lacks. Copying to that type drops it,
        /// and copying back leaves it null.
        /// </summary>
        public Nullable<bool> IsAcknowledeged
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable bool, so null, false and true are distinct. Code that needs a plain bool must
        /// choose how to treat null, for example IsCritical ?? false.
        /// </summary>
        public Nullable<bool> IsCritical
        {
            get;
            set;
        }

        public string JobId
        {
            get;
            set;
        }

        public string JobName
        {
            get;
            set;
        }

        public string JobTypeDescription
        {
            get;
            set;
        }

        public string JobTypeId
        {
            get;
            set;
        }

        public string JobTypeShortCode
        {
            get;
            set;
        }

        public Nullable<DateTime> RejectDate
        {
            get;
            set;
        }

        public string RejectedByRole
        {
            get;
            set;
        }

        public string RejectedByRoleId
        {
            get;
            set;
        }

        public string RejectedByUserId
        {
            get;
            set;
        }

        public string RejectedByUserName
        {
            get;
            set;
        }

        public string RejectedReason
        {
            get;
            set;
        }

        public string ResponsibleDepartmentId
        {
            get;
            set;
        }

        public string ResponsibleRankDescription
        {
            get;
            set;
        }

        public string ResponsibleRankId
        {
            get;
            set;
        }

        public string ResponsibleRankShortCode
        {
            get;
            set;
        }

        public Nullable<DateTime> Rwddate
        {
            get;
            set;
        }

        public string ScheduleTaskId
        {
            get;
            set;
        }

        /// <summary>
        /// Decimal keeps hour values such as 1.25 exact, with no binary rounding; null means no
        /// value was set.
        /// </summary>
        public Nullable<decimal> TotalHours
        {
            get;
            set;
        }

        public string WohistoryId
        {
            get;
            set;
        }

        public string WorkOrderId
        {
            get;
            set;
        }
    }
}
