/*
 * Names the pay scale items as enum members, each annotated with an EnumValueData attribute that
 * gives a spaced display Name and a KeyValue equal to the member's own identifier. No member sets
 * a number, so values run by position from SeniorityGuaranteed = 0 to RankSeniorityAllowance = 21.
 * Inserting or reordering members shifts every later value, while the string keys stay the same.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.GrossPayroll
{
    /// <summary>
    /// The Pay Scale Items.
    /// </summary>
    public enum PayScaleItems
    {
        /// <summary>
        /// Holds 0, so it is also default(PayScaleItems): an unset field of this type reads as this
        /// item.
        /// </summary>
        [EnumValueData(Name = "Seniority Guaranteed", KeyValue = "SeniorityGuaranteed")]
        SeniorityGuaranteed,

        [EnumValueData(Name = "Seniority Guaranteed NRS", KeyValue = "SeniorityGuaranteedNRS")]
        SeniorityGuaranteedNRS,

        [EnumValueData(Name = "Salary Shore Based Earning", KeyValue = "SalaryShoreBasedEarning")]
        SalaryShoreBasedEarning,

        [EnumValueData(Name = "Deduction Sea Mgmt", KeyValue = "DeductionSeaMgmt")]
        DeductionSeaMgmt,

        [EnumValueData(Name = "Education", KeyValue = "Education")]
        Education,

        [EnumValueData(Name = "Experience", KeyValue = "Experience")]
        Experience,

        [EnumValueData(Name = "Shore Seniority Allowance", KeyValue = "ShoreSeniorityAllowance")]
        ShoreSeniorityAllowance,

        [EnumValueData(Name = "Onboard Seniority Allowance", KeyValue = "OnboardSeniorityAllowance")]
        OnboardSeniorityAllowance,

        /// <summary>
        /// The Name keeps the upper-case identifier and swaps its underscores for spaces, while
        /// KeyValue keeps the underscores; value 8.
        /// </summary>
        [EnumValueData(Name = "PE COMPANY SENIORITY", KeyValue = "PE_COMPANY_SENIORITY")]
        PE_COMPANY_SENIORITY,

        [EnumValueData(Name = "PE POSITION SENIORITY", KeyValue = "PE_POSITION_SENIORITY")]
        PE_POSITION_SENIORITY,

        [EnumValueData(Name = "Comp Allowance", KeyValue = "CompAllowance")]
        CompAllowance,

        [EnumValueData(Name = "Rank Pay", KeyValue = "RankPay")]
        RankPay,

        /// <summary>
        /// Value 12; as with D_Sr_Rank_ID (13), the Name replaces underscores with spaces and the
        /// key keeps them.
        /// </summary>
        [EnumValueData(Name = "D Sr Company ID", KeyValue = "D_Sr_Company_ID")]
        D_Sr_Company_ID,

        [EnumValueData(Name = "D Sr Rank ID", KeyValue = "D_Sr_Rank_ID")]
        D_Sr_Rank_ID,

        [EnumValueData(Name = "Current Seniority Rate", KeyValue = "CurrentSeniorityRate")]
        CurrentSeniorityRate,

        [EnumValueData(Name = "Company Seniority Rate", KeyValue = "CompanySeniorityRate")]
        CompanySeniorityRate,

        [EnumValueData(Name = "Seniority Rates", KeyValue = "SeniorityRates")]
        SeniorityRates,

        [EnumValueData(Name = "Seniority Bandings", KeyValue = "SeniorityBandings")]
        SeniorityBandings,

        [EnumValueData(Name = "Seniority Months", KeyValue = "SeniorityMonths")]
        SeniorityMonths,

        [EnumValueData(Name = "Seniority Years", KeyValue = "SeniorityYears")]
        SeniorityYears,

        [EnumValueData(Name = "Company Seniority Allowance", KeyValue = "CompanySeniorityAllowance")]
        CompanySeniorityAllowance,

        /// <summary>
        /// Last member, value 21; items appended after it leave all existing numbers unchanged.
        /// </summary>
        [EnumValueData(Name = "Rank Seniority Allowance", KeyValue = "RankSeniorityAllowance")]
        RankSeniorityAllowance
    }
}
