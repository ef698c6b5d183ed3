/*
 * Every figure is nullable, so a figure that is absent stays null instead of reading as zero. All
 * of them are int counts except the last, a nullable date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// The planned maintenance section of the vessel dashboard (GetVesDashboardPMSDetail): the
    /// work order counts by criticality and state, the spares below their minimum and when the
    /// running hours were last updated.
    /// </summary>
    public class PlannedMaintenance
    {
        public int? CalendarBasedWORescheduleCount { get; set; }
        public int? CriticalWODoneCount { get; set; }
        public int? CriticalWODueCount { get; set; }
        public int? CriticalWOOverdueCount { get; set; }
        public int? CriticalWOPriorOverdueCount { get; set; }
        public int? NonCriticalWODoneCount { get; set; }
        public int? NonCriticalWODueCount { get; set; }
        public int? NonCriticalWOOverdueCount { get; set; }
        public int? NonCriticalWOPriorOverdueCount { get; set; }
        /// <summary>
        /// These percentages are int, so they hold whole numbers only. Any fraction is gone by the
        /// time a value is stored here.
        /// </summary>
        public int? CriticalWOOverduePercentage { get; set; }
        public int? NonCriticalWOOverduePercentage { get; set; }
        public int? ShipsWODoneCount { get; set; }
        public int? ShipsWOPlannedCount { get; set; }
        public int? SpareBelowOprMinCount { get; set; }
        public int? SpareBelowTechMinCount { get; set; }
        public int? WOAwaitingOfficeApprovalCount { get; set; }
        public int? WOAwaitingVesselApprovalCount { get; set; }
        public int? RunningHrsWORescheduleCount { get; set; }
        /// <summary>
        /// Due work orders are split into four windows, 7, 30, 60 and 90, each its own property.
        /// The non-critical set below follows the same pattern.
        /// </summary>
        public int? CriticalWODue7Count { get; set; }
        public int? CriticalWODue30Count { get; set; }
        public int? CriticalWODue60Count { get; set; }
        public int? CriticalWODue90Count { get; set; }
        public int? NonCriticalWODue7Count { get; set; }
        public int? NonCriticalWODue30Count { get; set; }
        public int? NonCriticalWODue60Count { get; set; }
        public int? NonCriticalWODue90Count { get; set; }
        public DateTime? RunningHoursLastUpdatedDate { get; set; }
    }
}
