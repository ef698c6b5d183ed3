/*
 * Export row for crew allotments: crew, rank, sign-on and sign-off dates, the fixed-allotment flag
 * and amount, beneficiary bank details, account priority, transaction amount and status,
 * submission date and account currency.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewAllotmentExportDetail
    {
        public string CrewId { get; set; }
        public string SetId { get; set; }
        public string AccountId { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public int RankSequenceNumber { get; set; }
        /// <summary>
        /// IsFixedAllotment is a plain bool here but bool? in OBCrewAllotmentDetailResponse, so a
        /// null source value has to be mapped to true or false.
        /// </summary>
        public bool IsFixedAllotment { get; set; }
        public decimal? Amount { get; set; }
        public string BeneficiaryAccountName { get; set; }
        public string BeneficiaryBank { get; set; }
        public string BankBranchCode { get; set; }
        public string BankSortCode { get; set; }
        public string BankBranch { get; set; }
        public string AccountNumber { get; set; }
        public int? SasId { get; set; }
        public int? AccountPriority { get; set; }
        public decimal? TransactionAmount { get; set; }
        /// <summary>
        /// TransactionStatus is a string here, not the enum used in OBCrewAllotmentDetailResponse.
        /// </summary>
        public string TransactionStatus { get; set; }
        public DateTime? SubmittedDate { get; set; }
        public bool? IsAddedBySefarer { get; set; }
        public string AccountCurrency { get; set; }
    }
}
