/*
 * Holds one vessel row of eighteen properties: vessel id, name, IMO number, optional BuiltDate,
 * size, type, flag, country, VtyId, DimensionId, and office, client, fleet and client-fleet ids
 * and names. Each one matches a property of MarineVesselDetailResponse by name and type, so a row
 * of that type can fill this one field by field.
 */
using System;
namespace EvraTo.Framework.Common.Model.Marine.Shared
{
    public class ParentFolderVesselMappingResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string ImoNumber { get; set; }
        public DateTime? BuiltDate { get; set; }
        public string Size { get; set; }
        public string VesselType { get; set; }
        public string OfficeName { get; set; }
        public string ClientName { get; set; }
        public string Flag { get; set; }
        public string VtyId { get; set; }
        public string Country { get; set; }
        public string DimensionId { get; set; }
        public string OfficeId { get; set; }
        public string FleetId { get; set; }
        public string FleetName { get; set; }
        public string ClientId { get; set; }
        public string ClientFleetId { get; set; }
        public string ClientFleetName { get; set; }
    }
}
