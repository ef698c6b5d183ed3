/*
 * An audit-log entry for serialization. It records what changed: the field, action, old and new
 * values and event description. It also records who made the change, as user id, name and role,
 * and when, as a log date and an optional UTC update time.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// Under the data contract serializer, only DataMember-marked properties are written; all
    /// twelve here are marked.
    /// </summary>
    [DataContract]
    public class HazOccAuditLog
    {
        [DataMember]
        public string IalId { get; set; }

        [DataMember]
        public DateTime LogDate { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string UpdatedBy { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string OldValue { get; set; }

        [DataMember]
        public string NewValue { get; set; }

        [DataMember]
        public string UserRole { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string Action { get; set; }

        /// <summary>
        /// Unlike LogDate, this is nullable, so an entry may carry no UTC update time.
        /// </summary>
        [DataMember]
        public DateTime? UpdatedUTC { get; set; }

        [DataMember]
        public string EventDescription { get; set; }
    }
}
