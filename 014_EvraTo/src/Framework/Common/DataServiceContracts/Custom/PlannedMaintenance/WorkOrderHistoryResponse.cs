using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// One work-order history row, with its history, work-order, task, component and job ids and
    /// names, department, responsible rank and job type. It also carries the completion and closure
    /// dates, the status id and text, the description, the PMS library PjbId and the VmaId.
    /// </summary>
    public class WorkOrderHistoryResponse
    {
        public string WorkOrderHistoryId { get; set; }
        public string WorkOrderId { get; set; }
        public string ScheduleTaskId { get; set; }
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string JobId { get; set; }
        public string JobName { get; set; }


        public string DepartmentShortCode { get; set; }
        public string DepartmentDescription { get; set; }
        public string ResponsibleRankShortCode { get; set; }
        public string ResponsibleRankDescription { get; set; }
        public string JobTypeShortCode { get; set; }
        public string JobTypeDescription { get; set; }
        /// <summary>
        /// Both dates are nullable, so an order that is completed but not yet closed can have only
        /// WOCompletedDate set.
        /// </summary>
        public DateTime? WOCompletedDate { get; set; }
        public DateTime? WOClosedDate { get; set; }
        public string WorkOrderStatusId { get; set; }
        public string WorkOrderStatus { get; set; }
        public string WorkOrderDescription { get; set; }
        /// <summary>
        /// Holds a PMS library PjbId alongside JobId, so the row can refer to the vessel job and a
        /// library job separately.
        /// </summary>
        public string PmsLibraryPjbId { get; set; }

        public string VmaId { get; set; }


    }
}
