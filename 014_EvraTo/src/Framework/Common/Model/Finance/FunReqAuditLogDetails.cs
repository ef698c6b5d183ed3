/*
 * Holds one audit-log entry for a fund request: the action and its description, who made it and in
 * which role, when it happened in local and UTC time, and the company and vessel it concerns.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FunReqAuditLogDetails
    {
        public string Description { get; set; } = null!;
        public string Action  { get; set; } = null!;
        public DateTime LocalDateTime { get; set; }
        /// <summary>
        /// Date-only view of LocalDateTime with the time of day cut to midnight, so 14:30 on a
        /// given day reads as 00:00 that day; no time-zone conversion happens.
        /// </summary>
        public DateTime LocalDate
        {
            get
            {
                return LocalDateTime.Date;
            }
        }
        public DateTime UTCDateTime { get; set; }
        /// <summary>
        /// Same truncation for the UTC timestamp, so LocalDate and UTCDate can fall on different
        /// days near midnight.
        /// </summary>
        public DateTime UTCDate
        {
            get
            {
                return UTCDateTime.Date;
            }
        }
        public string UpdatedBy { get; set; } = null!;
        public string RoleIdentifier { get; set; } = null!;
        public string? CoyId { get; set; } = null!;
        public string? VesselName { get; set; } = null!;
    }
}
