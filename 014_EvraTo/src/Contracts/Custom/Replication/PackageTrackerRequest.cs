/*
 * Filter for package tracker entries by site, description, package type and subtype, package
 * number, date range and run id.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System;
using EvraTo.DataServices.Shared.Enumerations.Replication;
namespace EvraTo.Contracts.Custom.Replication
{
    public class PackageTrackerRequest
    {
        public int? SiteId { get; set; }
        public string Description { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public PackageType? PackageType { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public PackageSubType? PackageSubType { get; set; }
        public int? PackageNumber { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public int? RunId { get; set; }
        /// <summary>
        /// Unlike the other members this long is not nullable, so it reads 0 when a caller omits
        /// it.
        /// </summary>
        public long PackageRowGuid { get; set; }
    }
}
