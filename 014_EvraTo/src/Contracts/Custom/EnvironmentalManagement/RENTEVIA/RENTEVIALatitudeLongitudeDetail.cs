/*
 * One position record for a stage and a piece of equipment: start and end dates, and a latitude
 * and longitude each split into degrees, minutes and an indicator string. Every field is nullable.
 */
using System;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA
{
    public class RENTEVIALatitudeLongitudeDetail
    {
        public string? LatitudeLongitudeId { get; set; }

        public string? StageId { get; set; }

        public string? EquipmentTypeId { get; set; }

        public string? EquipmentDetailId { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public decimal? LatitudeDegree { get; set; }

        public decimal? LatitudeMinute { get; set; }

        /// <summary>
        /// The indicator is free text, and no set of allowed values is enforced here.
        /// </summary>
        public string? LatitudeIndicator { get; set; }

        public decimal? LongitudeDegree { get; set; }

        public decimal? LongitudeMinute { get; set; }

        public string? LongitudeIndicator { get; set; }
    }
}
