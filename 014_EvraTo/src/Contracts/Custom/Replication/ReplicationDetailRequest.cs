/*
 * Filter for replication details by report view filter and its decimal value, technical office,
 * transport type, active flag and site, all optional.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Replication;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationDetailRequest
    {
        /// <summary>
        /// Converted by member name; ReportViewFilterValue below holds the number paired with it.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ReplicationPackageFilter? ReportViewFilter { get; set; }
        public string TechnicalOfficeId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public TransportType? TransportTypeFilter { get; set; }

        public bool? IsActive { get; set; }

        public int? SiteId { get; set; }

        public decimal? ReportViewFilterValue { get; set; }
    }
}
