/*
 * One audit log entry recording an event with its old and new value, the acting user and role, and
 * UTC and local timestamps.
 */
using System;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class MaintainerAuditLogDetail
    {
        public string VmlId { get; set; }

        public string RecordIdentifier { get; set; }

        /// <summary>
        /// Both timestamps are non-nullable, so an unset one reads as DateTime.MinValue.
        /// </summary>
        public DateTime UtcDateTime { get; set; }

        public DateTime LocalDateTime { get; set; }

        public string VatId { get; set; }

        public string Event { get; set; }

        public string OldValue { get; set; }

        public string NewValue { get; set; }


        public string Username { get; set; }

        public string UserRole { get; set; }


        public string Action { get; set; }

    }
}
