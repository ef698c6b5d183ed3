namespace EvraTo.Framework.Common.Model.CrewAttendance
{
    /// <summary>
    /// OtMinutes is nullable, so null is distinct from a count of zero minutes.
    /// </summary>
    public class AttendanceSessionTimesheetDetailResponse
    {
        /// <summary>
        /// AstsId
        /// </summary>
        public string AstsId { get; set; }
        /// <summary>
        /// SetId
        /// </summary>
        public string SetId { get; set; }
        /// <summary>
        /// OtMinutes
        /// </summary>
        public int? OtMinutes { get; set; }
    }
}
