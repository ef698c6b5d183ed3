/*
 * One dashboard row per vessel: name, description and build date, followed by integer counts for
 * each MOC state or category, such as ready, in progress, closed, expired permits and escalations.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    public class OfficeManagementOfChangeDashboardResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselDescription { get; set; }
        public DateTime? VesselBuiltDate { get; set; }
        /// <summary>
        /// Counts are plain ints that default to 0, so a category with no entries reads as zero
        /// rather than missing.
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
