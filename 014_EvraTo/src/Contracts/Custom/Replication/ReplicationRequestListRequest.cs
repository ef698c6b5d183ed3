/*
 * Filter for the request list by request number, type and status, each optional; the two enums are
 * read and written by name.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Replication;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationRequestListRequest
    {
        public int? RequestNo { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public ExportImportRequestType? RequestTypeId { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public ExportImportRequestStatus? RequestStatusId { get; set; }
    }
}
