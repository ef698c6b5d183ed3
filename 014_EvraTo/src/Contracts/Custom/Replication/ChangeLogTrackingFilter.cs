/*
 * Search criteria for change-log queries. Every property is nullable, so any of them may be left
 * unset. A date range is given by FromDate and ToDate.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Replication;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ChangeLogTrackingFilter
    {
        public int? SiteId { get; set; }
        public int? TableId { get; set; }
        public string RoleIdentifierValue { get; set; }
        public int? FieldId { get; set; }
        public int? PackageNo { get; set; }

        /// <summary>
        /// StringEnumConverter makes Json.NET read and write this enum by member name rather than
        /// by number, and the same holds for each enum property below.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PackageType? PackageType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DataInStatus? DataInStatus { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DataOutStatus? DataOutStatus { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PackageInStatus? PackageInStatus { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PackageOutStatus? PackageOutStatus { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public ReviewDataIn? ReviewDataIn { get; set; }
    }
}
