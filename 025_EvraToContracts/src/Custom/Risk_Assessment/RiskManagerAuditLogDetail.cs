/*
 * One audit log entry from the risk manager: when it happened, the action, the value before and
 * after, and the user and role.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    [DataContract]
    public class RiskManagerAuditLogDetail
    {
        /// <summary>
        /// Local time is required, while the UTC time is nullable and may be absent.
        /// </summary>
        [DataMember]
        public DateTime LogDateLocal { get; set; }
        [DataMember]
        public DateTime? LogDateUTC { get; set; }
        [DataMember]
        public string Action { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string NewValue { get; set; }
        [DataMember]
        public string OldValue { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string UserRole { get; set; }
    }
}
