/*
 * Shapes one crew member's earning and deduction summary together with its per-header transaction
 * amounts. CrewEarningDeductionSummaryResponse flattens crew, rank, department, contract,
 * nationality, pay center and vessel data with balances, ratios, leave figures, approval flags and
 * a CrewVCAStatus enum. It owns a list of CrewEarningDeductionColumnDetails, each holding one
 * HeaderId with its amount and comment for a CrewId, PpcId and SetId.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// One value keyed by HeaderId. Amount is nullable, so an empty entry differs from a zero
    /// amount.
    /// </summary>
    public class CrewEarningDeductionColumnDetails
    {
        public string HeaderId { get; set; }
        public decimal? Amount { get; set; }
        public string CrewId { get; set; }
        public string PpcId { get; set; }
        public string Comments { get; set; }
        public string SetId { get; set; }
    }

    /// <summary>
    /// Amounts mix nullability. Earnings, Deduction, total, TotalValue, the rollover and closing
    /// balances and PensionFundD may be null, while OTHours, AccumulatedAmount,
    /// GroupAccumulatedAmount, PayRatio, LeaveRatio and the leave-day figures always hold a number
    /// and default to zero.
    /// </summary>
    public class CrewEarningDeductionSummaryResponse
    {
        public string CrewId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public int? RankSequenceNumber { get; set; }
        public string DepId { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentShortCode { get; set; }
        public int? SasId { get; set; }
        public string CrewDepartment { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string CrewStatus { get; set; }
        public string ContractId { get; set; }
        public string PsnId { get; set; }
        public string PsnName { get; set; }
        public string SetId { get; set; }
        public string StsId { get; set; }
        public decimal? PPOValue { get; set; }
        public int PsnAttribute { get; set; }
        /// <summary>
        /// Stays null until assigned; readers must handle null as well as an empty list.
        /// </summary>
        public List<CrewEarningDeductionColumnDetails> CrewTransactionDetails { get; set; }
        /// <summary>
        /// Both total and TotalValue are separate nullable members; this type does not compute
        /// either one from Earnings and Deduction.
        /// </summary>
        public decimal? total { get; set; }
        public string NatId { get; set; }
        public string NatDescription { get; set; }
        public decimal? Earnings { get; set; }
        public decimal? Deduction { get; set; }
        public decimal? TotalValue { get; set; }
        public bool IsOfficer { get; set; }
        public decimal? EstContractualEarnings { get; set; }
        public decimal? RolloverBalance { get; set; }
        public string PPCId { get; set; }
        /// <summary>
        /// Three-state flag, unlike IsExcluded: null means not set.
        /// </summary>
        public bool? IsLeaver { get; set; }
        public decimal? ObDays { get; set; }
        public decimal? TravelDays { get; set; }
        public decimal OTHours { get; set; }
        public decimal AccumulatedAmount { get; set; }
        public decimal? PensionFundD { get; set; }
        public bool IsExcluded { get; set; }
        public string PayCenterName { get; set; }
        public string PayCenterShortCode { get; set; }
        public string EmploymentType { get; set; }
        public string Comments { get; set; }
        public string RankCategory { get; set; }
        public string CrewPCN { get; set; }
        public bool HasMultipleContract { get; set; }
        public string CrewEttId { get; set; }
        public decimal? PreviousClosingBalance { get; set; }
        public string VesselName { get; set; }
        public string CrewStatusDescription { get; set; }
        public string VesselId { get; set; }
        public bool IsTimesheetApproved { get; set; }
        public bool IsAllowanceApproved { get; set; }
        public bool IsFinalValidationApproved { get; set; }
        public string PayId { get; set; }
        public string PPHId { get; set; }
        public DateTime? FDS { get; set; }
        public DateTime? LDS { get; set; }
        public bool IsContractTypePermanent { get; set; }
        public decimal? GroupRolloverBalance { get; set; }
        public decimal GroupAccumulatedAmount { get; set; }
        public bool IsCrewContractExpired { get; set; }
        /// <summary>
        /// StringEnumConverter writes the status as its enum member name. With Newtonsoft's default
        /// settings, a null status is written as JSON null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public TransactionPayrollStatus? CrewVCAStatus { get; set; }
        public string CrewVCAStatusDescription { get; set; }
        public decimal PayRatio { get; set; }
        public decimal LeaveRatio { get; set; }
        public decimal LeaveDaysEarned { get; set; }
        public decimal LeaveDaysConsumed { get; set; }
        public bool IsObTxnSubmited { get; set; }
        public bool IsExtraCrew { get; set; }
        public string Remark { get; set; }

    }
}
