/*
 * Serializable row of vessel, fleet, client and office fields. All of them are strings except
 * VesselBuildDate and TotalRecords, which are nullable so that a missing value stays null.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    [Serializable()]
    public class VesselDetailListForMappingProjectionRow
    {
        public string ClientFleetId { get; set; }

        public string ClientFleetName { get; set; }

        public string ClientId { get; set; }

        public string ClientName { get; set; }

        public string Country { get; set; }

        public string Dimension { get; set; }

        public string DimensionId { get; set; }

        public string FleetId { get; set; }

        public string FleetName { get; set; }

        public string Imonumber { get; set; }

        public string OfficeId { get; set; }

        public string OfficeName { get; set; }

        /// <summary>
        /// Repeated on each row; this class does not keep it consistent across the rows of one
        /// result.
        /// </summary>
        public int? TotalRecords { get; set; }

        public string VesFlag { get; set; }

        public string VesGenTypeId { get; set; }

        public string VesGeTypeDescription { get; set; }

        /// <summary>
        /// Nullable, so an absent build date reads as null instead of DateTime.MinValue. Callers
        /// must check HasValue before using it.
        /// </summary>
        public DateTime? VesselBuildDate { get; set; }

        public string VesselGroup { get; set; }

        public string VesselGroupId { get; set; }

        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string VtyDescription { get; set; }

        public string VtyId { get; set; }
    }
}
