/*
 * Describes one vessel row on the lube oil consumption dashboard: vessel identity, VOI, RightShip,
 * GHG and CII rating values with their display colours, the current report status, setup and
 * reading flags, and previous-month figures per grade category.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.LubeOilConsumption
{
    public class LubeOilConsumptionDashboardResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselTypeDescription { get; set; }
        public DateTime? VesselBuiltDate { get; set; }
        public int? VoiRatingValue { get; set; }
        public string VoiRatingColor { get; set; }
        public string VoiRatingId { get; set; }
        public string VoiRatingImpact { get; set; }
        public bool? IsNextPositionAvailable { get; set; }
        public decimal? RightShipValue { get; set; }
        public string GHGRating { get; set; }
        public string GHGRatingBackgroundColor { get; set; }
        public string GHGRatingFontColor { get; set; }
        public decimal? CiiRatingValue { get; set; }
        public string CiiRatingGrade { get; set; }
        public string CiiRatingColor { get; set; }
        public decimal? CiiAttainedValue { get; set; }
        public string PlkIdRecordType { get; set; }
        public string StatusId { get; set; }
        public string StatusName { get; set; }
        /// <summary>
        /// IsLubeOilSetupDone and IsCurrentRobAdded are non-nullable, so they read false when not
        /// set, unlike IsNextPositionAvailable, which can be null.
        /// </summary>
        public bool IsLubeOilSetupDone { get; set; }
        public bool IsCurrentRobAdded { get; set; }
        public DateTime? CurrentReadingDate { get; set; }
        public DateTime? PreviousReadingDate { get; set; }
        public int? MappedLubeOilComponentCount { get; set; }
        public string PreviousMonthLosId { get; set; }
        /// <summary>
        /// Holds one entry per grade category for the previous month; PreviousMonthLosId names that
        /// month's record.
        /// </summary>
        public List<LubeOilPreviousMonthGradeCategoryData> GradeCategoryPreviousMonthStatistics { get; set; }
        public bool PreviousMonthHasOpeningStockEntry { get; set; }
    }
}
