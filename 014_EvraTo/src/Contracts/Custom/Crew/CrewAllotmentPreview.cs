/*
 * Summarises one allotment for preview: allottee, bank, amount, lock and status fields, rejection
 * reason, and who approved it and its amount. Plain properties with no logic.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewAllotmentPreview
    {
        public string AllotmentId { get; set; }
        public string AlloteeName { get; set; }
        public string BankName { get; set; }
        public string Country { get; set; }

        public bool IsActive { get; set; }
        public string Description { get; set; }
        public bool IsFixedAllotment { get; set; }
        public bool? IsSalaryAccount { get; set; }

        public int? DeductionPriority { get; set; }

        /// <summary>
        /// A float amount; AmountCurrency below names its currency.
        /// </summary>
        public float? Amount { get; set; }


        public string AccountNumber { set; get; }
        public string BankShortCode { set; get; }
        public string BankBranch { set; get; }
        public string BankPostalCode { set; get; }
        public string BankAddress { set; get; }
        public DateTime? UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Nullable, so a preview with no count supplied reads null rather than zero.
        /// </summary>
        public int? NoOfAttachments { set; get; }
        public bool IsLocked { set; get; }
        /// <summary>
        /// The status and rejection codes are carried with their text in the matching Desc fields,
        /// and each is set separately.
        /// </summary>
        public int? AllotmentStatus { set; get; }
        public string AllotmentStatusDesc { set; get; }
        public int? RejectionReason { set; get; }
        public string RejectionReasonDesc { set; get; }
        public bool? IsExpenseAccount { set; get; }
        public string ApprovedBy { set; get; }
        public DateTime? ApprovedOn { set; get; }
        public string AmountApprovedBy { set; get; }
        public DateTime? AmountApprovedOn { set; get; }

        public string AmountCurrency    { set; get; }
        
    }
}
