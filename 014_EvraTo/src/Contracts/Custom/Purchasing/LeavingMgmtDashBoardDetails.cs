/*
 * Dashboard row that combines vessel and company identity, two nullable management end dates and a
 * series of integer counters.
 */
using System;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class LeavingMgmtDashBoardDetails
    {
        public string ResponsibleOffice { get; set; }
        public string FleetName { get; set; }
        public string CoyId { get; set; }
        public string VesselName { get; set; }
        public string CmpId { get; set; }
        public string WelnerenId { get; set; }
        /// <summary>
        /// Nullable&lt;DateTime&gt; is the same type as DateTime?; null means no date was given,
        /// rather than DateTime.MinValue.
        /// </summary>
        public Nullable<DateTime> EstManagementEndDate { get; set; }
        public Nullable<DateTime> ManagementEndDate { get; set; }
        public string CmpName { get; set; }
        public int InvoiceComparatorCount { get; set; }
        public int StatusDWCount { get; set; }
        public int StatusOXCount { get; set; }
        public int StatusPFCount { get; set; }
        public int OpenAccrualCount { get; set; }
        public int StatusSWCount { get; set; }
        /// <summary>
        /// TotalCount is a field of its own; this class does not compute it from the other
        /// counters, so it need not equal their sum.
        /// </summary>
        public int TotalCount { get; set; }
        public string VesselId { get; set; }
        public string CoyCur { get; set; }
        public int NonPOCount { get; set; }
        public int RentedSparesCount { get; set; }
        public int OpenContractCount { get; set; }

    }
}
