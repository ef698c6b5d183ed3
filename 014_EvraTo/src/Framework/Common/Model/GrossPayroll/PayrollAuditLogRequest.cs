/*
 * Selects payroll audit logs by SetId, CrewId and PayId within one named table.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PayrollAuditLogRequest
    {
        public string SetId { get; set; }

        public string CrewId { get; set; }

        public string PayId { get; set; }

        public string TableName { get; set; }
    }
}
