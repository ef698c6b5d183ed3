/*
 * Holds one payroll audit log entry: description, event, who made the change and their role, a
 * status id and three timestamps.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollAuditLogResponse
    {
        public string LogDescription { get; set; }
        public string Event { get; set; }
        public string UpdatedBy { get; set; }
        public string UpdatorRole { get; set; }
        /// <summary>
        /// Local and UTC log times are kept side by side; they are non-nullable, so each reads
        /// DateTime.MinValue if never set.
        /// </summary>
        public DateTime LogDate { get; set; }
        public DateTime LogDateUTC { get; set; }
        public string PalStatusId { get; set; }
        public DateTime LogUpdatedDate { get; set; }
    }
}
