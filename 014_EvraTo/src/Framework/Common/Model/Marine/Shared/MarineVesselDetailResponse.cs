/*
 * Holds one vessel row with names, ids and descriptive strings for the vessel, its office, group,
 * client, fleet and client fleet, plus flags and an optional build date. It has every property of
 * ParentFolderVesselMappingResponse under the same name and type. It also adds SourceId,
 * IsDeleted, Type, TotalRecords, GroupName, GroupId, VesGenTypeId, VesGeTypeDescription and
 * IsMappedRecord.
 */
using System;
namespace EvraTo.Framework.Common.Model.Marine.Shared
{
    public class MarineVesselDetailResponse
    {
        public string SourceId { get; set; }

        public bool IsDeleted { get; set; }

        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string Type { get; set; }

        public string ImoNumber { set; get; }

        public DateTime? BuiltDate { set; get; }

        public string Size { set; get; }

        public string VesselType { set; get; }

        /// <summary>
        /// Sits on each row rather than on a wrapper; nullable, so rows may leave it null.
        /// </summary>
        public int? TotalRecords { get; set; }

        public string OfficeName { set; get; }

        public string GroupName { set; get; }

        public string ClientName { set; get; }

        public string Flag { set; get; }

        public string VtyId { get; set; }

        public string VesGenTypeId { set; get; }

        public string VesGeTypeDescription { set; get; }

        public string Country { set; get; }

        public string GroupId { get; set; }

        public string DimensionId { set; get; }

        public string OfficeId { set; get; }

        public string FleetId { set; get; }

        public string FleetName { set; get; }

        public string ClientId { set; get; }

        public string ClientFleetId { set; get; }

        public string ClientFleetName { set; get; }

        public bool IsMappedRecord { get; set; }



    }
}
