/*
 * Audit entry whose LocalDate and UTCDate are computed from its nullable timestamps.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ProcMaintenanceAuditLogDetails
    {
        public string Action { get; set; }
        public string Description { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string RoleIdentifier { get; set; }
        public DateTime? LocalDateTime { get; set; }
        public DateTime? UTCDateTime { get; set; }
        /// <summary>
        /// Returns the date part of LocalDateTime with the time at midnight and the Kind kept, and
        /// reading it while LocalDateTime is null throws InvalidOperationException.
        /// </summary>
        public DateTime LocalDate { get { return LocalDateTime.Value.Date; } }
        /// <summary>
        /// The same rule applies against UTCDateTime.
        /// </summary>
        public DateTime UTCDate { get { return UTCDateTime.Value.Date; } }
    }
}
