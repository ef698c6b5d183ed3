using System;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    /// <summary>
    /// The moc audit log detail returned by GetMocAuditLog.
    /// </summary>
    public class MocAuditLogDetail
    {
        public DateTime LogDateLocal { get; set; }
        public DateTime LogDateUTC { get; set; }
        public string Description { get; set; }
        public string Event { get; set; }
        public string OldValue { get; set; }
        public string UserName { get; set; }
        public string UserRole { get; set; }
    }
}
