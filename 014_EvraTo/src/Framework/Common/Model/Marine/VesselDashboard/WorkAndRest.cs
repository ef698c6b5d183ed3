namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// Four independent non-nullable counts that default to 0. No total is carried.
    /// </summary>
    public class WorkAndRest
    {
        /// <summary>
        /// Represents the total number of records that have not been submitted
        /// </summary>
        public int NotSubmittedCount { get; set; }

        /// <summary>
        /// Represents the total number of records that require alerts or warnings
        /// </summary>
        public int AlertCount { get; set; }

        /// <summary>
        /// Represents the total number of records that are yet to be synced
        /// </summary>
        public int UnsyncedCount { get; set; }

        /// <summary>
        /// Represents the count of records where the sign-off period has not been completed
        /// </summary>
        public int SignOffLapsedCount { get; set; }
    }
}
