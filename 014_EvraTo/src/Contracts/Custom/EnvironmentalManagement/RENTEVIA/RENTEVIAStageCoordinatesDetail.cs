/*
 * One stage position: stage and equipment names, start and end dates, and latitude and longitude
 * split into degrees, minutes and indicator. All fields are nullable.
 */
using System;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA
{
    public class RENTEVIAStageCoordinatesDetail
    {
        public string? StageName { get; set; }
        public string? EquipmentName { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public decimal? LatitudeDegree { get; set; }
        public decimal? LatitudeMinutes { get; set; }
        public string? LatitudeIndicator { get; set; }
        public decimal? LongitudeDegree { get; set; }
        public decimal? LongitudeMinutes { get; set; }
        public string? LongitudeIndicator { get; set; }
    }
}
