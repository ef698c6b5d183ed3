/*
 * One bank statement audit entry: local and optional UTC time, event and action text, the
 * updater's name and role, and company.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class BankStatementAuditLogsDetails
    {
        /// <summary>
        /// Non-nullable, unlike LogDateUTC, so an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime LogDateLocal { get; set; }

        public DateTime? LogDateUTC { get; set; }

        public string Event { get; set; }

        public string Action { get; set; }

        public string UpdatedByName { get; set; }

        public string UserRole { get; set; }
        public string CoyId { get; set; }

    }
}
