/*
 * Describes one history row for a round schedule task: done and due dates, component, responsible
 * department and rank, remark, a RoundsJobParameter list and audit fields. Nothing is computed,
 * and Parameters stays null unless it is assigned.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RoundScheduleTaskHistoryResponse
    {
        public string PwhId { get; set; }
        public DateTime? DoneDate { get; set; }
        public DateTime? DueDate { get; set; }

        public string ComponentName { get; set; }

        public string DepartmentShortCode { get; set; }

        public string DepartmentName { get; set; }

        public string ResponsibilityShortCode { get; set; }

        public string Responsibility         { get; set; }

        public string Remark { get; set; }

        public List<RoundsJobParameter> Parameters { get; set; }

        public string UpdatedBy { get; set; }

        public DateTime? UpdatedOn { get; set; }

        public string ComponentId { get; set; }

        /// <summary>
        /// Reads false by default, so an unset flag looks the same as an explicit false.
        /// </summary>
        public bool IsShipsWorkOrderCreated { get; set; }

        public string ParentWorkOrderHistoryId { get; set; }

        /// <summary>
        /// This is a plain int, so a value of 0 can mean either no attachments or a value that was
        /// never set.
        /// </summary>
        public int AttachmentsCount { get; set; }

        public string PwoId { get; set; }
    }
}
