/*
 * Returns one crew member's earning and deduction summary row: identity, rank and department,
 * sign-on and sign-off dates, and nullable per-category amounts. It can nest further rows of its
 * own type through CrewEarningDeduction and carry extra columns through ColumnDetail.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewEarningDeductionSummaryResponse
    {
        public string OahId { get; set; }
        public string VesId { get; set; }
        public string ObaId { get; set; }
        public string CrewId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string Surname { get; set; }
        public string RnkId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        /// <summary>
        /// Plain int, so 0 when not supplied.
        /// </summary>
        public int RankSequenceNumber { get; set; }
        public string DepId { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentShortCode { get; set; }
        /// <summary>
        /// Each category amount is nullable, so a missing value stays null rather than reading as
        /// zero.
        /// </summary>
        public decimal? AdminLaundryAmount { get; set; }
        public decimal? HoldCleaningAmount { get; set; }
        public decimal? FixedAllotmentAmount { get; set; }
        public decimal? ExtraAllotmentAmount { get; set; }
        public decimal? SlopChestAmount { get; set; }
        public decimal? MailTelecomAmount { get; set; }
        public decimal? CashAdvanceAmount { get; set; }
        public int? SasId { get; set; }
        public string SetId { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        public List<OBColumnDetail> ColumnDetail { get; set; }
        public decimal? OverTimeHrs { get; set; }
        /// <summary>
        /// Self-referential list that stays null until assigned, so code walking nested rows has to
        /// check for null at each level.
        /// </summary>
        public List<OBCrewEarningDeductionSummaryResponse> CrewEarningDeduction { get; set; }
        public decimal? TravelDays { get; set; }
        public string StsId { get; set; }
        public decimal? OnboardDays { get; set; }
        public string PsnId { get; set; }
        public decimal? StaticValue { get; set; }
        /// <summary>
        /// MaxTravelDays is an int, whereas TravelDays above is a decimal.
        /// </summary>
        public int? MaxTravelDays { get; set; }
        public decimal? PFPercentage { get; set; }
        public decimal? RollOverBalance { get; set; }

    }
}
