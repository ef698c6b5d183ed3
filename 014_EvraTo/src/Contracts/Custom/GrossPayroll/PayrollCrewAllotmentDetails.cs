/*
 * Holds one crew member's allotment row for a payroll. It has crew identity and service dates,
 * wage and balance figures and pay center, followed by the allotment and beneficiary bank details
 * and a list of per-item transaction amounts. The shape is flat with no behaviour, so crew data
 * and allotment data sit side by side in one object.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollCrewAllotmentDetails
    {
        public string PPC_Id { get; set; }
        public string CAL_Id { get; set; }
        public string Crew_Id { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string RankDescription { get; set; }
        public string DepartmentShortCode { get; set; }
        public string Nationality { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        /// <summary>
        /// Nullable money values let a missing figure stay null instead of reading as 0.
        /// </summary>
        public decimal? BasicWages { get; set; }
        public decimal? EstimatedEarnings { get; set; }
        public decimal? RolloverBalance { get; set; }
        /// <summary>
        /// OnBoardDays and PayDays are whole-day ints, unlike the decimal day count in
        /// PayrollClientVesselProperties.
        /// </summary>
        public int OnBoardDays { get; set; }
        public int PayDays { get; set; }
        public string PayCenterId { get; set; }
        public string PayCenterName { get; set; }
        // Allotments
        public string AdjustmentTypeId { get; set; }
        public string AdjustmentTypeName { get; set; }
        public decimal? AllotmentAmount { get; set; }
        /// <summary>
        /// A nullable bool, so an unknown value stays null instead of defaulting to false.
        /// </summary>
        public bool? IsFixedAllotment { get; set; }
        public string BeneficiaryAccountName { get; set; }
        public string BeneficiaryBank { get; set; }
        public string BankBranch { get; set; }
        public string BeneficiaryAccountNumber { get; set; }
        /// <summary>
        /// The beneficiary account currency and the allotment template currency are separate
        /// strings and may hold different values.
        /// </summary>
        public string BeneficiaryAccountCurrency { get; set; }
        public string AllotmentTemplateCurrency { get; set; }
        public string BeneficiaryBankBranch { get; set; }
        public string BeneficiaryBankSwiftCode { get; set; }
        public string BeneficiaryCountryId { get; set; }
        public string TransactionComments { get; set; }
        public string CrewStatus { get; set; }
        public string SetId { get; set; }
        /// <summary>
        /// Each PayrollCrewTransactionData entry carries a PpcId, SetId, PsnId, pay attribute and
        /// amount; the list is null until it is assigned.
        /// </summary>
        public List<PayrollCrewTransactionData> CrewTransactionDetails { get; set; }
        /// <summary>
        /// Unlike the nullable wage fields above, AccumulatedAmount and FinalBalance are plain
        /// decimals that default to 0.
        /// </summary>
        public decimal AccumulatedAmount { get; set; }
        public decimal FinalBalance { get; set; }
        public bool IsLeaver { get; set; }
        /// <summary>
        /// These overtime and salary values are nullable, like the other wage figures.
        /// </summary>
        public decimal? FixedOvertime { get; set; }
        public decimal? GuaranteedOvertime { get; set; }
        public decimal? MonthlySalary { get; set; }
    }
}
