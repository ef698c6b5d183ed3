/*
 * One line of a crew member's onboard account. It holds ids for the vessel, crew, account and
 * transaction type, and the date and notes. It also holds debit, credit and account amounts, and
 * the input amount and currency with an exchange rate to the account currency. The rest covers
 * port and supplier, gratuities fields, service dates, status ids and an optional list of
 * sub-details.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewAccountTransactionDetail
    {
        public string VesId { get; set; }
        public string ObaId { get; set; }
        public string WelnerenId { get; set; }
        public string CrwId { get; set; }
        public string SetId { get; set; }
        public string SasId { get; set; }
        public DateTime TransactionDate { get; set; }
        public string AccountTypeId { get; set; }
        public string TransactionTypeId { get; set; }
        public string TransactionTypeDescription { get; set; }
        public bool? IsPaidInCash { get; set; }
        /// <summary>
        /// Debit, credit and account amounts are all nullable, so null is distinct from 0.
        /// InputAmount is paired with InputCurId, and the account amount is paired with
        /// AccountCurId.
        /// </summary>
        public decimal? DebitAmount { get; set; }
        public decimal? CreditAmount { get; set; }
        public decimal? AccountAmount { get; set; }
        public decimal? ExRateInputToAccount { get; set; }
        public string Notes { get; set; }
        public string AccountCurId { get; set; }
        public string InputCurId { get; set; }
        public decimal? InputAmount { get; set; }
        public int DocumentCount { get; set; }
        public string TransactionDetails { get; set; }
        public bool IsOnsigner { get; set; }
        public string PtrId { get; set; }
        public string PortName { get; set; }
        public bool HasDetails { get; set; }
        public string SupplierName { get; set; }
        /// <summary>
        /// TransactionSubDetails stays null unless it is filled. HasDetails is a separate
        /// auto-property, so it is not computed from this list and must be kept in step by whoever
        /// sets both.
        /// </summary>
        public List<OBCrewTransactionExtraDetails> TransactionSubDetails { get; set; }
        public bool? IsTransactionInterlinkedWithOtherAccount { get; set; }
        public int SortOrder { get; set; }
        public string TransactionStatus { get; set; }
        public string GratuitiesFor { get; set; }

        public int? NoOfOfficials { get; set; }

        public string GratuitiesReason { get; set; }

        public string GratuitiesItemDescription { get; set; }

        public string GratuitiesType { get; set; }

        public DateTime? SignOffDate { get; set; }
        public string AccountHeaderCurrency { get; set; }

        public bool IsDocumentRequired { get; set; }
        /// <summary>
        /// The service start and end dates are non-nullable and default to DateTime.MinValue when
        /// unset, unlike the nullable SignOffDate.
        /// </summary>
        public DateTime CrewServiceStartDate { get; set; }
        public DateTime CrewServiceEndDate { get; set; }
        public string OahId { get; set; }

        public string OblIdAccountStatus { get; set; }

        public string OblIdApprovalStatus { get; set; }
        public string MappingTransactionTypeId { get; set; }
        public string PsnId { get; set; }
        public bool? IsMappedToPayrollClient { get; set; }
    }
}
