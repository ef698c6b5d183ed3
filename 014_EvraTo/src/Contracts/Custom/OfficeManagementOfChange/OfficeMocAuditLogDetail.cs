using System;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    /// <summary>
    /// The office moc audit log detail returned by GetOfficeMocAuditLog.
    /// </summary>
    public class OfficeMocAuditLogDetail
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
