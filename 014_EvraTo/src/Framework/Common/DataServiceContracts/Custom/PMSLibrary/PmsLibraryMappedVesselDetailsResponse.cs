/*
 * One row describing a vessel: its identity, type, build date and size, and the office, group,
 * client, fleet and client-fleet it belongs to, each given by id and name. It also carries a
 * deletion flag, a mapped-record flag and an optional total count. All members are plain
 * auto-properties, so any value, including null strings, passes through unchecked.
 */
using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary
{
    public class PmsLibraryMappedVesselDetailsResponse
    {
        public string SourceId { get; set; }
        /// <summary>
        /// Non-nullable, so a row with no value deserializes as false.
        /// </summary>
        public bool IsDeleted { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string Type { get; set; }
        public string ImoNumber { get; set; }
        /// <summary>
        /// Nullable, so a missing build date stays null instead of becoming DateTime.MinValue.
        /// </summary>
        public DateTime? BuiltDate { get; set; }
        public string Size { get; set; }
        public string VesselType { get; set; }
        /// <summary>
        /// Nullable count; a row that carries no total leaves it null rather than 0.
        /// </summary>
        public int? TotalRecords { get; set; }
        public string OfficeName { get; set; }
        public string GroupName { get; set; }
        public string ClientName { get; set; }
        public string Flag { get; set; }
        public string VtyId { get; set; }
        public string VesGenTypeId { get; set; }
        public string VesGeTypeDescription { get; set; }
        public string Country { get; set; }
        public string GroupId { get; set; }
        public string DimensionId { get; set; }
        public string OfficeId { get; set; }

        public string FleetId { get; set; }
        public string FleetName { get; set; }

        public string ClientId { get; set; }

        public string ClientFleetId { get; set; }
        public string ClientFleetName { get; set; }
        /// <summary>
        /// Non-nullable flag; it defaults to false when absent from the source data.
        /// </summary>
        public bool IsMappedRecord { get; set; }
    }
}
