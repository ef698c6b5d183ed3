/*
 * Holds one crew member's seniority figures for a payroll. It has rank and company start dates
 * with their year counts and next anniversaries, and the resulting seniority amounts and rates. It
 * also has the seniority pay scale item settings, with caps on years and rate.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollCrewDetailsCALNEVIO
    {
        public string PpcId { get; set; }
        public string CrewId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string CrewRankShortCode { get; set; }
        public string CrewRankDescription { get; set; }
        public DateTime? RankStartDate { get; set; }
        /// <summary>
        /// RankYear and CompanyYear are nullable ints stored next to their start dates; nothing
        /// here derives them, so whoever fills the object must keep them consistent.
        /// </summary>
        public int? RankYear {get; set;}
        public DateTime? NextRankAnniversary { get; set; }
        public DateTime? CompanyStartDate { get; set; }
        public int? CompanyYear { get; set; }
        public DateTime? NextCompanyAnniversary { get; set; }
        /// <summary>
        /// Every seniority amount and rate is a nullable decimal, so an unset figure stays null
        /// rather than 0.
        /// </summary>
        public decimal? FidelitySeniorityBonus { get; set; }
        public decimal? SeniorityAllowance { get; set; }
        public decimal? SeniorityAllowanceM { get; set; }
        public decimal? SeniorityBonus { get; set; }
        public decimal? TotalContractualSeniority { get; set; }
        public decimal? RankRate { get; set; }
        public decimal? CompanyRate { get; set; }
        public decimal? RankSeniority { get; set; }
        public decimal? CompanySeniority { get; set; }
        #region Seniority Payscale Item Properties
        /// <summary>
        /// Settings of the seniority pay scale item: its ids, the rank and company year limits, and
        /// the rate caps.
        /// </summary>
        public string PswId { get; set; }
        public string CcdId { get; set; }
        public string PhaId { get; set; }
        public string RankId { get; set; }
        public int? MaxSeniorityRankYears { get; set; }
        public int? MaxSeniorityCompanyYears { get; set; }
        public decimal? TotalRateSeniority { get; set; }
        public decimal? SeniorityMaxRate { get; set; }
        /// <summary>
        /// A plain bool, so it reads false unless set, while the limits around it may be null.
        /// </summary>
        public bool IsEnableSeniorityRate { get; set; }
        public decimal? MaxSeniority { get; set; }
        #endregion

    }
}
