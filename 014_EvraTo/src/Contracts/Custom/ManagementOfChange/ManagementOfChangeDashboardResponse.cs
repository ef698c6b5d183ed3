/*
 * Summarises one vessel for the change-management dashboard. It carries the vessel's identity and
 * build date, a next-position flag, and integer counts per request stage, for expired permits, and
 * for open and approved escalations.
 */
using System;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class ManagementOfChangeDashboardResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }

        public string VesselDescription { get; set; }

        public DateTime? VesselBuiltDate { get; set; }

        public bool IsNextPositionAvailable { get; set; }
        /// <summary>
        /// All counts are non-nullable, so a count that is not filled in reads as zero rather than
        /// missing.
        /// </summary>
        public int RequestForChangeCount { get; set; }
        public int ApprovalPendingCount { get; set; }
        public int ReadyCount { get; set; }
        public int InProgressCount { get; set; }
        public int CompletedCount { get; set; }
        public int TemporaryClosedCount { get; set; }
        public int PermanentClosedCount { get; set; }
        public int ExpiredPermitCount { get; set; }
        public int OpenEscalationsCount { get; set; }
        public int ApprovedEscalationsCount { get; set; }
        public int FinalApprovalPendingCount { get; set; }
    }
}
