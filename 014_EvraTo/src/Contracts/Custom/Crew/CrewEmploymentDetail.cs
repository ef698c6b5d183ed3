/*
 * Gathers a crew member's employment data: social security and tax numbers with their countries,
 * pay id, seniority, leave settings, basic and total pay, wage scale, a service with vessel and
 * dates, contract status and ids, permanent employment dates and the owning client with its pool.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewEmploymentDetail
    {
        public string CrewId { get; set; }
        public string SocialSecurityNumber { get; set; }
        public string SocialSecurityCountryId { get; set; }
        public string TaxNumber { get; set; }
        public string TaxCountryId { get; set; }
        public string PersonalPayId { get; set; }
        public DateTime? NextSeniorityDate { get; set; }
        /// <summary>
        /// SeniorityYear, LeaveType and ClientLeaveFilter are non-nullable ints, so unset values
        /// arrive as zero and cannot be told apart from a real zero.
        /// </summary>
        public int SeniorityYear { get; set; }
        public int LeaveType { get; set; }
        public DateTime? LeaveStartDate { get; set; }
        public int ClientLeaveFilter { get; set; }
        /// <summary>
        /// Pay amounts are decimal? so figures stay exact and a missing amount is null, not zero.
        /// </summary>
        public decimal? BasicSalary { get; set; }
        public string BasicPayCurrency { get; set; }
        public decimal? TotalPay { get; set; }
        public int? TotalPayPeriod { get; set; }
        public string WageScaleDescription { get; set; }
        public string VesselName { get; set; }
        public DateTime? ServiceStartDate { get; set; }
        public DateTime? ServiceEndDate { get; set; }
        public string ContractStatusId { get; set; }
        public string PayscaleWageId { get; set; }
        public string ContractId { get; set; }
        public bool? IsContractActive { get; set; }
        public string TravelPayDescription { get; set; }
        public DateTime? PermEmploymentStartDate { get; set; }
        public DateTime? PermEmploymentEndDate { get; set; }

        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string ClientOwnerPoolId { get; set; }

    }
}
