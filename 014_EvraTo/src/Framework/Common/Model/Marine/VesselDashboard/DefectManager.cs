using static EvraTo.Framework.Common.Model.Marine.Enumerations;

namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// Counts are non-nullable and default to 0. The 30, 60 and 90 day windows each include defects
    /// that are already overdue, so they nest: DueInThirtyDaysCount ≤ DueInSixtyDaysCount ≤
    /// DueInNinetyDaysCount. For example, 2 overdue defects, 3 due in 10 days and 1 due in 45 days
    /// give 5, 6 and 6. DueInSevenDaysCount is described without overdue items, so it is not part
    /// of that chain.
    /// </summary>
    public class DefectManager
    {
        /// <summary>
        /// Represents the total count of defects that are currently due for attention or resolution
        /// </summary>
        public int DueCount { get; set; }

        /// <summary>
        /// Represents the count of defects that have exceeded their allotted time for resolution
        /// </summary>
        public int OverdueCount { get; set; }

        /// <summary>
        /// Represents the total count of defects that are due within the upcoming seven days
        /// </summary>
        public int DueInSevenDaysCount { get; set; }

        /// <summary>
        /// Represents the total count of defects newly reported within the last thirty days
        /// </summary>
        public int NewReportedInThirtyDaysCount { get; set; }

        /// <summary>
        /// Represents the total count of defects that are technically open
        /// </summary>
        public int TechnicalOpenDefectCount { get; set; }

        /// <summary>
        /// Represents the total count of defects that are technically closed
        /// </summary>
        public int TechnicalClosedDefectCount { get; set; }

        /// <summary>
        /// Represents the total count of defects that require an offhire status
        /// </summary>
        public int OffHireRequiredCount { get; set; }

        /// <summary>
        /// Represents the total count of defects that are associated with an open order
        /// </summary>
        public int DefectWithOpenOrderCount { get; set; }

        /// <summary>
        /// Represents the type of count associated with a vessel defect when “Ashore Defect” is checked
        /// </summary>
        public DefectManagerCountType CountType { get; set; }

        /// <summary>
        /// Represents the total count of open defects recorded for the vessel
        /// </summary>
        public int OpenCount { get; set; }

        /// <summary>
        /// Represents the defects that are due within 30 days from today or those that are already overdue
        /// </summary>
        public int DueInThirtyDaysCount { get; set; }

        /// <summary>
        /// Represents the defects that are due within 60 days from today or those that are already overdue
        /// </summary>
        public int DueInSixtyDaysCount { get; set; }

        /// <summary>
        /// Represents the defects that are due within 90 days from today or those that are already overdue
        /// </summary>
        public int DueInNinetyDaysCount { get; set; }
    }
}
