/*
 * Wide row describing one crew member's allotment for a header. It covers crew, rank and
 * department, and the allotment amount, reason and currency. It also holds beneficiary bank
 * details, transaction status, wage and balance figures, contract and wage dates, identity numbers
 * and payroll flags.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewAllotmentDetailResponse
    {
        public string ObaId { get; set; }
        public string CrewId { get; set; }
        public string SetId { get; set; }
        public string HeaderId { get; set; }
        public string VesselId { get; set; }
        public string AccountId { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string RnkId { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        /// <summary>
        /// RankSequenceNumber is a plain int here, so a missing value reads as 0.
        /// CurrentlyOnboardCrewDetail keeps the same field nullable.
        /// </summary>
        public int RankSequenceNumber { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentShortCode { get; set; }
        /// <summary>
        /// IsFixedAllotment and HasFixedAllotment are separate nullable flags, and setting one does
        /// not change the other.
        /// </summary>
        public bool? IsFixedAllotment { get; set; }
        public decimal? Amount { get; set; }
        public string Currency { get; set; }
        public string AllotmentReasonId { get; set; }
        public string AllotmentReason { get; set; }
        public string BeneficiaryAccountName { get; set; }
        public string BeneficiaryBank { get; set; }
        public string BankBranchCode { get; set; }
        public string BankSortCode { get; set; }
        public string BankBranch { get; set; }
        public string AccountNumber { get; set; }
        /// <summary>
        /// IsDeleted and IsFinalWageExists are plain bools that default to false.
        /// </summary>
        public bool IsDeleted { get; set; }
        public int? SasId { get; set; }
        public int? AccountPriority { get; set; }
        public bool IsFinalWageExists { get; set; }
        public DateTime? TransactionDate { get; set; }
        public bool? IsAddedBySeafarer { get; set; }
        public DateTime? SubmittedDate { get; set; }
        /// <summary>
        /// TransactionStatus is written by enum member name and may be null. TransactionStatusId
        /// and StatusDescription are separate strings that this class does not keep in step with
        /// it.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public OBTransactionStatus? TransactionStatus { get; set; }
        /// <summary>
        /// rowGuid keeps its lowercase name. Under Newtonsoft.Json defaults the JSON key matches
        /// the property name exactly.
        /// </summary>
        public Guid rowGuid { get; set; }
        public int? SubmittedAllotmentAccountCount { get; set; }
        public string Nationality { get; set; }
        public decimal? BasicWage { get; set; }
        public string BasicWageCurrency { get; set; }
        public string TransactionStatusId { get; set; }
        public string StatusDescription { get; set; }
        /// <summary>
        /// BasicWage and BasicWageConverted are stored side by side, and this class performs no
        /// conversion between them.
        /// </summary>
        public decimal? BasicWageConverted { get; set; }
        public bool? IsAddedToPayroll { get; set; }
        public bool? IsCrewOffSign { get; set; }
        /// <summary>
        /// Deductions, Earnings, Expenses and the balance figures below are nullable decimals, so
        /// null is distinct from 0.
        /// </summary>
        public decimal? Deductions { get; set; }
        public decimal? Earnings { get; set; }
        public decimal? Expenses { get; set; }
        public decimal? EstContractualEarnings { get; set; }
        public decimal? RollOverBalance { get; set; }
        public decimal? AccumulativeBalance { get; set; }
        public string AccountCurrency { get; set; }
        public string CountryId { get; set; }
        public string SwiftCode { get; set; }
        public int? DeductionPriority { get; set; }
        public string PayCenterId { get; set; }
        public string PayCenterName { get; set; }
        public DateTime? ContractStartDate { get; set; }
        public DateTime? ContractEndDate { get; set; }
        public string MCRNumber { get; set; }
        public string HDMFNumber { get; set; }
        public string SocialSecurityNumber { get; set; }
        public string TaxNumber { get; set; }
        public DateTime? DOB { get; set; }
        public DateTime? WageStartDate { get; set; }
        public DateTime? WageEndDate { get; set; }
        public string ContractId { get; set; }
        public bool? IsInAPS { get; set; }
        public string BankId { get; set; }
        public bool? HasFixedAllotment { get; set; }
        /// <summary>
        /// ValidationErrorForPayroll is a free string, and ExtraAllotmentsTransactionDetails
        /// carries a field with the same name.
        /// </summary>
        public string ValidationErrorForPayroll { get; set; }
        public string PCNNumber { get; set; }
    }
}
