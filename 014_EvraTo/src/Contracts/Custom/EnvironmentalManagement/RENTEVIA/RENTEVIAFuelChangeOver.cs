/*
 * Flattens one fuel change-over into a single record. It holds tank ids with from and to
 * quantities, one position with start and end dates, equipment ids, the another-change-over
 * answer, grade categories, types and specifications, region, sulphur contents and voyage number.
 */
using System;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA
{
    public class RENTEVIAFuelChangeOver
    {
        public string? RENTEVIADetailId { get; set; }
        public string? GrdIdFromTank { get; set; }
        public string? GrdIdToTank { get; set; }
        public string? TankDetailId { get; set; }
        public string? TankStageId { get; set; }
        /// <summary>
        /// Unlike RENTEVIATankDetail and RENTEVIALatitudeLongitudeDetail, the quantities, dates and
        /// coordinates here are non-nullable. Omitted values read 0 or DateTime.MinValue instead of
        /// null.
        /// </summary>
        public decimal FromQuantity { get; set; }
        public decimal ToQuantity { get; set; }
        public string? LatitudeLongitudeId { get; set; }
        public string? LatLongStageId { get; set; }
        public string? EquipmentTypeId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public decimal LatitudeDegree { get; set; }
        public decimal LatitudeMinute { get; set; }
        public string? LatitudeIndicator { get; set; }
        public decimal LongitudeDegree { get; set; }
        public decimal LongitudeMinute { get; set; }
        public string? LogitudeIndicator { get; set; }
        public string? EquipmentDetailId { get; set; }
        /// <summary>
        /// A plain bool here but nullable on RENTEVIAChangeOverDetail, so an unanswered value
        /// becomes false when carried into this class.
        /// </summary>
        public bool AnotherChangeOverRequired { get; set; }
        public string? AnotherChangeOverRemark { get; set; }
        public string? GrdFromCategory { get; set; }
        public string? GrdToCategory { get; set; }
        public bool? IsFromChangeOverHour { get; set; }
        public string? RenteviaRegionId { get; set; }
        public decimal? HSFOSulphurContent { get; set; }
        public decimal? LSFOSulphurContent { get; set; }

        public string? GrdFromType { get; set; }
        public string? GrdToType { get; set; }

        public string? GrdToSpecification { get; set; }
        public string? GrdFromSpecification { get; set; }

        public string? EdlVoyageNo { get; set; }
    }
}
