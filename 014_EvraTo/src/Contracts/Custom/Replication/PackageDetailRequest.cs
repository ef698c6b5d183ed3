/*
 * Filter for listing packages by site, date range, package type and subtype, and in or out status,
 * each criterion optional.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System;
using EvraTo.DataServices.Shared.Enumerations.Replication;

namespace EvraTo.Contracts.Custom.Replication
{
    public class PackageDetailRequest
    {
        public int? SiteId { get; set; }        

        public DateTime? FromDate { get; set; }   
        
        public DateTime? ToDate { get; set; }   
        
        /// <summary>
        /// All four enums are nullable and converted by member name, so an omitted field stays null
        /// and a given name maps to its value.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PackageType? PackageType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PackageSubType? PackageSubType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PackageInStatus? PackageInStatus { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PackageOutStatus? PackageOutStatus { get; set; }
    }
}
