/*
 * One RENTEVIA list row: entry date, port, charter and voyage numbers, hours, status, region, and
 * the current stage's dates and from and to tank quantities.
 */
using System;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA
{
    public class RENTEVIADetailResponse
    {
        public string? RENTEVIADetailId { get; set; }
        public string? VesselId { get; set; }

        /// <summary>
        /// EntryDate is a non-nullable DateTime, so an unset value reads DateTime.MinValue rather
        /// than null, unlike the nullable current-stage dates.
        /// </summary>
        public DateTime EntryDate { get; set; }
        public string? PortName { get; set; }
        public string? CharterNumber { get; set; }
        public string? ShipVoyageNumber { get; set; }
        public decimal? Hours { get; set; }
        public string? CharterName { get; set; }
        public string? Status { get; set; }
        public string? StatusDescription { get; set; }
        public bool? IsFromChangeOverHour { get; set; }
        public string? CurrentStageId { get; set; }
        public string? RenteviaRegionId { get; set; }
        public string? RenteviaRegionName { get; set; }
        public DateTime? CurrentStageStartDate { get; set; }
        public DateTime? CurrentStageEndDate { get; set; }
        public decimal? CurrentStageFromTankQuantity { get; set; }
        public decimal? CurrentStageToTankQuantity { get; set; }
        /// <summary>
        /// Defaults to false when omitted.
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
