/*
 * Aggregates one vessel's environmental picture: rating values with their display colors,
 * discharge counts by waste type, emission figures, percentages, and nested lists of
 * EnvironmentLogbookStatisticResponse rows and SEEMP header details. Rating and discharge fields
 * are nullable, so absent data stays null. Emissions, percentages and the notification and
 * inadequacy counts are non-nullable and read 0 when not set.
 */
using System;
using System.Collections.Generic;
using SEEMPDetailResponse = EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP.SEEMPDetailResponse;

namespace EvraTo.Framework.Common.Model.Marine.EnvironmentManager
{
    public class VesselDischargeResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselDescription { get; set; }
        public DateTime? VesselBuiltDate { get; set; }
        /// <summary>
        /// A nullable bool, so null (no value) is distinct from false.
        /// </summary>
        public bool? IsNextPositionAvailable { get; set; }
        /// <summary>
        /// The VOI rating is split across a numeric value, an id, a color and an impact text. The
        /// color fields are plain strings, so no format is checked here.
        /// </summary>
        public int? VoiRatingValue { get; set; }
        public string VoiRatingColor { get; set; }
        public string VoiRatingId { get; set; }
        public string VoiRatingImpact { get; set; }
        public decimal? RightShipValue { get; set; }
        public string GHGRating { get; set; }
        public string GHGRatingBackgroundColor { get; set; }
        public string GHGRatingFontColor { get; set; }
        public decimal? CIIRatingValue { get; set; }
        public string CIIRatingGrade { get; set; }
        public string CIIRatingColor { get; set; }
        public decimal? CIIAttainedValue { get; set; }
        public string PLKIDRecordType { get; set; }
        /// <summary>
        /// Discharge counts are int?, so a vessel with no data for a waste type keeps null rather
        /// than 0.
        /// </summary>
        public int? GarbageDischargeCount { get; set; }
        public int? SewageDischargeCount { get; set; }
        public int? CargoDischargeCount { get; set; }
        public int? SludgeDischargeCount { get; set; }
        public int? OilyDischargeCount { get; set; }
        public int? OzoneWasteDischargeCount { get; set; }
        public decimal EEOI { get; set; }
        public decimal CoEmission { get; set; }
        public decimal NoEmission { get; set; }
        public decimal SoEmission { get; set; }
        public decimal PMEmission { get; set; }
        public int AdvancedNotificationCount { get; set; }
        public int InadequaciesCount { get; set; }
        public decimal BilgePercent { get; set; }
        public decimal SludgePercent { get; set; }
        public decimal SlopPercent { get; set; }
        public decimal SewagePercent { get; set; }
        /// <summary>
        /// Both lists are null until assigned, so code that iterates them must allow for null.
        /// </summary>
        public List<EnvironmentLogbookStatisticResponse> LogbookDetail { get; set; }
        public List<SEEMPDetailResponse> SeempHeaderDetail { get; set; }
    }
}
