/*
 * One crew member's earnings and deductions: identity, rank and department, named amount columns,
 * sign-on and sign-off dates, column details, and day and hour figures. CrewEarningDeduction nests
 * the same type, so a response can form a tree, and code that walks it must stop at null or empty
 * lists.
 */
using System;
using System.Collections.Generic;
namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class OBCrewEarningDeductionDetailsResponse
    {
        public string? CrewId { get; set; }
        public string FirstName { get; set; }
        public string? MiddleName { get; set; }
        public string Surname { get; set; }
        public string? RnkId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public int RankSequenceNumber { get; set; }
        public string DepId { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentShortCode { get; set; }
        /// <summary>
        /// Each named amount is nullable, so null means that no value was supplied rather than 0.
        /// </summary>
        public decimal? AdminLaundryAmount { get; set; }
        public decimal? HoldCleaningAmount  { get; set; }
        public decimal? FixedAllotmentAmount { get; set; }
        public decimal? ExtraAllotmentAmount  { get; set; }
        public decimal? SlopChestAmount { get; set; }
        public decimal? MailTelecomAmount  { get; set; }
        public decimal? CashAdvanceAmount { get; set; }
        public int? SasId { get; set; }
        public string SetId { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        public List<OBColumnDetail> ColumnDetail { get;set; }
        /// <summary>
        /// OverTimeHrs and TravelDays are decimal?, while MaxTravelDays is int?. C# widens the int
        /// to decimal when they are compared, so 2.5 travel days against a limit of 3 compares as
        /// 2.5m against 3m.
        /// </summary>
        public decimal? OverTimeHrs { get; set; }
        public List<OBCrewEarningDeductionDetailsResponse> CrewEarningDeduction { get; set; }
        public decimal? TravelDays { get; set; }
        public string? StsId { get; set; }
        public decimal? OnboardDays { get; set; }
        public string? PsnId { get; set; }
        public decimal? StaticValue { get; set; }
        public int? MaxTravelDays { get; set; }
        public decimal? PFPercentage { get; set; }
        /// <summary>
        /// RollOverBalance exists only on this type and not on the summary response.
        /// </summary>
        public decimal? RollOverBalance { get; set; }
    }
}
