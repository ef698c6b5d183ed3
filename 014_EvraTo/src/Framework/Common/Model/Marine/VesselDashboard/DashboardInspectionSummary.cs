namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// Every count is nullable, unlike DefectManager, so null means no value was supplied rather
    /// than zero.
    /// </summary>
    public class DashboardInspectionSummary
    {
        /// <summary>
        /// Represents the total number of inspections that are overdue for completion
        /// </summary>
        public int? InspectionOverdue { get; set; }

        /// <summary>
        /// Represents the total number of outstanding findings identified during inspections
        /// </summary>
        public int? FindingsOutstanding { get; set; }

        /// <summary>
        /// Represents the total number of findings that are overdue for closure
        /// </summary>
        public int? FindingsOverdue { get; set; }

        /// <summary>
        /// Represents the number of items due within seven days or those that are already overdue
        /// </summary>
        public int? DueInSevenDaysCount { get; set; }

        public int? DueInThirtyDaysCount { get; set; }

        public int? DueInSixtyDaysCount { get; set; }

        public int? DueInNinetyDaysCount { get; set; }
    }
}
