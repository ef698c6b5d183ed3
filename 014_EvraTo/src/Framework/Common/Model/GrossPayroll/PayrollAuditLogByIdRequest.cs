/*
 * Looks up payroll audit logs for one source id in a given table, optionally narrowed by payroll
 * status and audit event type.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PayrollAuditLogByIdRequest
    {
        public string SourceId { get; set; }

        public string TableName { get; set; }

        public PayrollStatus? Status { get; set; }

        public PRLAuditEventType? EventType { get; set; }
    }
}
