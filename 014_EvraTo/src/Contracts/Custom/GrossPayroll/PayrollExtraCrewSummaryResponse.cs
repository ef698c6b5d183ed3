/*
 * Summarises one crew member's payroll for a period: identity, rank and department details, day
 * and hour counts, and money totals. All members are plain auto-properties, so no total is
 * computed from the others here.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollExtraCrewSummaryResponse
    {
        public string CrewId { get; set; }
        /// <summary>
        /// Nullable, so a missing date of birth stays null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? DOB { get; set; }
        public string PecId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public int? RankSequenceNumber { get; set; }
        public string RankCategory { get; set; }
        public string DepId { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentShortCode { get; set; }
        public string NatId { get; set; }
        public int? CountDays { get; set; }
        public string PaymentStatusId { get; set; }
        /// <summary>
        /// Money totals are nullable decimals, so null means no value was supplied, which differs
        /// from zero.
        /// </summary>
        public decimal? Earnings { get; set; }
        public decimal? Deduction { get; set; }
        public decimal? Expenses { get; set; }
        public decimal? Contribution { get; set; }
        public decimal? PreviousBalance { get; set; }
        public decimal? FinalBalance { get; set; }

        /// <summary>
        /// Day counts are decimals, so fractional days can be carried.
        /// </summary>
        public decimal? OnboardDays { get; set; }
        public decimal? TravelDays { get; set; }
        public decimal? OvertimeHours { get; set; }

        public string CrewEttId { get; set; }
        public string PayEttId { get; set; }
        /// <summary>
        /// Plain bool, so it reads false when not set.
        /// </summary>
        public bool IsExcluded { get; set; }
        public string CrewPCN { get; set; }

        public string PPHId { get; set; }
    }
}
