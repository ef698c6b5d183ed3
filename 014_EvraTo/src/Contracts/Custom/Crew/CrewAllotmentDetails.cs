/*
 * Holds one crew allotment with the allottee's bank account and routing details, deduction
 * priority, amount and currency, and approval of the amount. Plain settable properties with no
 * logic; nullable fields stay null when unknown.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewAllotmentDetails
    {

        public string AllotmentId { get; set; }

        public string CrewId { get; set; }

        public string AccountNumber { get; set; }

        public string BankId { get; set; }
        public string BankIBANCode { get; set; }
        public string BankShortCode { get; set; }
        public string CountryId { get; set; }
        public string BankName { get; set; }
        public string BankBranch { get; set; }
        public string BankAddress { get; set; }
        public string BankCity { get; set; }
        public string BankPostalCode { get; set; }
        public string CorrespondentInstructions { get; set; }
        public string ForwardInstructions { get; set; }

        public int? DeductionPriority { get; set; }

        /// <summary>
        /// A float, while CrewAllotmentHistorySummary holds its amount as a decimal, so copying
        /// between them needs a conversion and may lose precision.
        /// </summary>
        public float? Amount { get; set; }

        public string CurrencyCode { get; set; }

        public string CrewNOKId { get; set; }

        public string Description { get; set; }

        public string AlloteeName { get; set; }

        /// <summary>
        /// The non-nullable flags default to false; IsSalaryAccount and IsExpenseAccount are
        /// nullable, so null means not set.
        /// </summary>
        public bool IsFixedAllotment { get; set; }

        public bool? IsSalaryAccount { get; set; }

        public bool IsActive { get; set; }

        public string CalAccountCurrency { get; set; }

        /// <summary>
        /// Bank Code 1 - 1 Sort Code
        /// </summary>
        public int? BankCodeType1 { get; set; }
        
        /// <summary>
        /// Bank Code 2 - 2 SWIFT Code
        /// </summary>
        public int? BankCodeType2 { get; set; }
        /// <summary>
        /// The amount approver's id and display name are kept side by side with the approval time.
        /// </summary>
        public string AmountApprovedBy { get; set; }
        public string AmountApprovedByName { get; set; }
        public DateTime? AmountApprovedOn { get; set; }
        
        public bool? IsExpenseAccount { get; set; }
    }
}
