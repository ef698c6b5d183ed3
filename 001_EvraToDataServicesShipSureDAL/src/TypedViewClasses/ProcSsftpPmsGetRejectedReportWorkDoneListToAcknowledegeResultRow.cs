/*
 * Serializable data class for one rejected work-done report: component, job, responsible
 * department and rank, rejection details, hours and work-order identifiers, all as public get/set
 * properties with no checks. Its members match ProcSsftpPmsGetRejectedReportWorkDoneListResultRow
 * except that it has no IsAcknowledeged property, so the two can be mapped member by member. A new
 * instance has every property null.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    [Serializable]
    public class ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultRow
    {
        public ProcSsftpPmsGetRejectedReportWorkDoneListToAcknowledegeResultRow()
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

        /// <summary>
        /// RejectDate and Rwddate are nullable and independent; nothing here orders one against the
        /// other or requires either to be set.
        /// </summary>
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

        /// <summary>
        /// RejectedByUserId and RejectedByUserName are separate strings; setting one does not
        /// update the other, so they can disagree.
        /// </summary>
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
        /// Nullable decimal. Summing several rows with LINQ Sum skips null TotalHours, so 2.5, null
        /// and 1 total 3.5.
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
