/*
 * One audit log entry for seafarer recoveries, with its action, description, local and UTC
 * timestamps, and the user's name and role.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SeafarerRecoveriesAuditLogsResponse
    {
        public string SrlId { get; set; }
        public string LogDescription { get; set; }
        public string Action { get; set; }
        public DateTime? LocalDateTime { get; set; }
        public DateTime? UTCDateTime { get; set; }
        public string UserName { get; set; }
        public string UserRole { get; set; }
        /// <summary>
        /// Date-only views of the timestamps: the time of day is dropped, so an afternoon time
        /// becomes midnight of the same day, and null stays null.
        /// </summary>
        public DateTime? UTCDate { get => UTCDateTime?.Date; }
        public DateTime? LocalDate { get => LocalDateTime?.Date; }
    }
}
