/*
 * Per-vessel overview row that repeats the vessel identity and rating fields named as on
 * HotelDefectDashboardResponse. It adds crew-account money figures: cash to master, earnings and
 * deductions as lists of AccountTransactionAmountOverview, a TotalSpending overview and a
 * confirmed allotment total.
 */
using System;
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class CrewOnboardFleetOverviewResponse
    {
        public string? VesselId { get; set; }
        public string? VesselCoyId { get; set; }
        public string? VesselName { get; set; }
        public string? VesselDescription { get; set; }
        public DateTime? VesselBuiltDate { get; set; }
        /// <summary>
        /// Unlike the hotel-defect dashboard row, IsNextPositionAvailable and CIIRatingValue are
        /// non-nullable here, so a missing value reads as false or 0 rather than as null.
        /// </summary>
        public bool IsNextPositionAvailable { get; set; }
        public int? VoiRatingValue { get; set; }
        public string? VoiRatingColor { get; set; }
        public string? VoiRatingId { get; set; }
        public string? VoiRatingImpact { get; set; }
        public decimal? RightShipValue { get; set; }
        public string? GHGRating { get; set; }
        public string? GHGRatingBackgroundColor { get; set; }
        public string? GHGRatingFontColor { get; set; }
        public decimal CIIRatingValue { get; set; }
        public string? CIIRatingGrade { get; set; }
        public string? CIIRatingColor { get; set; }
        public decimal? CIIAttainedValue { get; set; }
        public string? PLKIDRecordType { get; set; }


        /// <summary>
        /// VesselBaseCurrency is nullable text kept apart from the amount members below.
        /// </summary>
        public string? VesselBaseCurrency { get; set; }
        /// <summary>
        /// The list members and TotalSpending are null until they are assigned, so they need
        /// checking before they are iterated or read.
        /// </summary>
        public List<AccountTransactionAmountOverview> CashToMaster { get; set; }

        public CashAccountOverview TotalSpending { get; set; }

        public List<AccountTransactionAmountOverview> TotalEarnings { get; set; }

        public List<AccountTransactionAmountOverview> TotalDeductions { get; set; }
        public decimal? TotalConfirmedAllotmentAmount { get; set; }
    }
}
