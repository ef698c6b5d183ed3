namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// One row per vessel and drill category. Counts are non-nullable ints that default to 0.
    /// IsMappedToVesselSchedule is a plain bool, so it has no unset state distinct from false.
    /// </summary>
    public class DrillCampaignStatisticsResponse
    {
        /// <summary>
        /// Represents the unique identifier of the vessel
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Represents the name of the vessel
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Represents the unique identifier of the Drill category
        /// </summary>
        public string CategoryId { get; set; }

        /// <summary>
        /// Represents the name of the drill category
        /// </summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// Indicates the total count of due drills for the corresponding category
        /// </summary>
        public int DueCount { get; set; }

        /// <summary>
        /// Indicates the total count of overdue drills for the corresponding category
        /// </summary>
        public int OverdueCount { get; set; }

        /// <summary>
        /// Indicates the total count of drill campaigns that have not yet been scheduled
        /// </summary>
        public int NotPlannedCount { get; set; }

        /// <summary>
        /// Indicates whether a specific drill campaign has been schedule in the Vessel Management System (VMS)
        /// </summary>
        public bool IsMappedToVesselSchedule { get; set; }

        /// <summary>
        /// Represents the total count of drills
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// Represents the number of drills due within 7 days
        /// </summary>
        public int DueInSevenDaysCount { get; set; }

        public int DueInThirtyDaysCount { get; set; }

        public int DueInSixtyDaysCount { get; set; }

        public int DueInNinetyDaysCount { get; set; }
    }
}
