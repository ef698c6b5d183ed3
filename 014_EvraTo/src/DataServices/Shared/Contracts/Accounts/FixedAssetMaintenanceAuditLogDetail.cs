/*
 * Describes one audit log entry for fixed asset maintenance: the message, the event, who made the
 * change and their role, and the time in local and UTC form.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class FixedAssetMaintenanceAuditLogDetail
    {
        public string ActionMessage { get; set; } 
        public string Event { get; set; }
        public string UpdatedBy { get; set; }
        public string UpdatorRole { get; set; }
        public DateTime? LogDate { get; set; }
        public DateTime? LogDateUTC { get; set; }
    }
}
