/*
 * One SIRE inspection record with its date, inspecting company, port and vessel.
 */
using System;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class SireInspectionDetails
    {
        public DateTime? InspectionDate { get; set; }
        public string InspectionCompany { get; set; }
        public string InspectionCompanyId { get; set; }
        public string InspectionPort { get; set; }
        public string VesselName { get; set; }
        public string VesselImo { get; set; }
        public string SireId { get; set; }
        public string MatchedId { get; set; }
        /// <summary>
        /// An unsigned 16-bit number, so it cannot hold negative values and defaults to zero.
        /// </summary>
        public ushort Type { get; set; }
        public string SireOfficeId { get; set; }
    }
}
