/*
 * Wraps a ReportWorkOrder with its related jobs. It adds rejection data, meaning the time, reason,
 * user and role, and acknowledgement data, meaning the flag, time and user.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WorkOrderHistoryDetail
    {
        public ReportWorkOrder WorkOrderDetail { get; set; }
        public List<RelatedJobsDetailResponse> RelatedJobs { get; set; }
        public DateTime? RejectedOn { get; set; }
        public string RejectReportWorkDoneReason { get; set; }
        public string RejectedByUser { get; set; }
        public string RejectedByUserRole { get; set; }
        /// <summary>
        /// IsAcknowledged is a plain bool that defaults to false, while AcknowledgedOn is nullable,
        /// and nothing here ties the flag to the time.
        /// </summary>
        public bool IsAcknowledged { get; set; }
        public DateTime? AcknowledgedOn { get; set; }
        public string AcknowledgedByUser { get; set; }
    }
}
