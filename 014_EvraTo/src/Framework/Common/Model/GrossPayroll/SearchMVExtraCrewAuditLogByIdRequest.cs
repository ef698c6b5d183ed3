/*
 * Looks up extra-crew audit logs by a PecId and PphId pair.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SearchMVExtraCrewAuditLogByIdRequest
    {
        public string PecId { get; set; }

        public string PphId { get; set; }
    }
}
