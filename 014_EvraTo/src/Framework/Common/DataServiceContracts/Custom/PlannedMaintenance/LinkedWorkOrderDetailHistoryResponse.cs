using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// One completed work-order history entry linked to a component, with its ids, name, completion
    /// date and responsible rank.
    /// </summary>
    public class LinkedWorkOrderDetailHistoryResponse
    {
        public string VmaId { get; set; }
        public string WorkOrderHistoryId { get; set; }
        public string WorkOrderId { get; set; }

        public string WorkOrderHistoryName { get; set; }

        public string ComponentName { get; set; }


        /// <summary>
        /// Non-nullable DateTime; if the source gives no value it stays DateTime.MinValue, whereas
        /// WorkOrderHistoryResponse uses nullable dates.
        /// </summary>
        public DateTime CompletedDate { get; set; }

        public string ResponsibilityRankDescription { get; set; }

        public string ScheduleTaskId { get; set; }

        public string ComponentId { get; set; }

        /// <summary>
        /// JobId sits beside ScheduleTaskId and ComponentId, so one row names the job, the task and
        /// the component together.
        /// </summary>
        public string JobId { get; set; }
    }
}
