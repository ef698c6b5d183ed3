namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// TotalIncidents is described as covering near misses, unsafe acts and safe acts. With only
    /// those sources it equals NearMissCount + UnsafeActsCount + SafeActsCount, for example 4 + 2 +
    /// 5 = 11. Lost-time and first-aid counts are kept separately.
    /// </summary>
    public class DashboardHazzocSummary
    {
        /// <summary>
        /// Represents the total number of near-miss incidents recorded
        /// </summary>
        public int NearMissCount { get; set; }
        
        /// <summary>
        /// Represents the number of unsafe acts reported or identified
        /// </summary>
        public int UnsafeActsCount { get; set; }

        /// <summary>
        /// Represents the number of safe acts recorded for the vessel
        /// </summary>
        public int SafeActsCount { get; set; }

        /// <summary>
        /// Represents the total number of incidents that resulted in lost work time
        /// </summary>
        public int LostTimeCount { get; set; }

        /// <summary>
        /// Represents the total count of recordable incidents reported for the vessel
        /// </summary>
        public int TotalRecordableCount { get; set; }

        /// <summary>
        /// Represents the total count of incident requiring first aid measures only
        /// </summary>
        public int FirstAidCount { get; set; }

        /// <summary>
        /// Represents the total count of safety reports (including Near Miss, Unsafe Act, and Safe Act) recorded for the vessel
        /// </summary>
        public int TotalIncidents { get; set; }

        /// <summary>
        /// Represents the count of safety reports that have been open for more than 15 days
        /// </summary>
        public int OpenReportsGreaterThan15DaysCount { get; set; }
    }
}
