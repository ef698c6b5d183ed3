/*
 * Records one audit-log entry as a WCF data contract: local and UTC timestamps, event, field
 * description, user name and role, and the old and new values as text.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class PPMAuditLogDetail
    {
        [DataMember]
        public DateTime LogDateLocal { get; set; }

        [DataMember]
        public DateTime LogDateUTC { get; set; }

        [DataMember]
        public string Event { get; set; }

        [DataMember]
        public string FieldDescription { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string OldValue { get; set; }

        [DataMember]
        public string NewValue { get; set; }

        [DataMember]
        public string UserRole { get; set; }
    }
}
