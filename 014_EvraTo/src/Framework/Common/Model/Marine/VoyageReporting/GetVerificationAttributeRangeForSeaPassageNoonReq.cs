/*
 * Input for fetching verification attribute ranges for one sea passage noon report: date and
 * clock, speed and distance, position, and consumption and running hours per consumer. It holds
 * values only.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a request to retrieve verification attribute ranges for a sea passage noon report,
    /// including navigation and fuel consumption data.
    /// </summary>
    public class GetVerificationAttributeRangeForSeaPassageNoonReq
    {
        public string VesId { get; set; }
        public string EnhancedNoonReportID { get; set; }
        public DateTime? SpaDate { get; set; }
        public decimal? SpaClock { get; set; }
        public decimal? AvgSpeed { get; set; }
        public decimal? Distance { get; set; }
        /// <summary>
        /// Each axis of the position is split across two decimals plus a direction string; nothing
        /// here combines or checks them.
        /// </summary>
        public decimal? Lat1 { get; set; }
        public decimal? Lat2 { get; set; }
        public decimal? Long1 { get; set; }
        public decimal? Long2 { get; set; }
        public string? LatDirection { get; set; }
        public string? LongDirection { get; set; }
        public decimal? TotalMEConsumption { get; set; }
        public decimal? TotalDGConsumption { get; set; }
        public decimal? TotalBoilerConsumption { get; set; }
        public decimal? TotalIGSConsumption { get; set; }
        /// <summary>
        /// Running hours exist for DG, boiler and IGS but not for ME, which has consumption only.
        /// </summary>
        public decimal? TotalDGRunningHrs { get; set; }
        public decimal? TotalBoilerRunningHrs { get; set; }
        public decimal? TotalIGSRunningHrs { get; set; }
        public string? DvrId { get; set; }
    }
}
