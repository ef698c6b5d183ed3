/*
 * Holds one audit log line. LogDateLocal is non-nullable while LogDateUTC is nullable, so an entry
 * can lack the UTC time but not the local one.
 */
using System;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectAuditLogDetail
    {
        public DateTime LogDateLocal { get; set; }
        public DateTime? LogDateUTC { get; set; }
        public string Action { get; set; }
        public string Description { get; set; }
        public string NewValue { get; set; }
        public string OldValue { get; set; }
        public string UserName { get; set; }
        public string UserRole { get; set; }
    }
}
