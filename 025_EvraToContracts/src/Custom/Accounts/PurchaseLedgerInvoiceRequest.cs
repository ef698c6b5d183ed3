/*
 * Identifies a set of purchase-ledger invoices by company, currency, pay run, pay note, paid date,
 * payment type and method, and bank account. All fields except PaidDate are strings and may be
 * null.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class PurchaseLedgerInvoiceRequest
    {
        [System.Runtime.Serialization.DataMember()]
        public string SalesAccountingCompanyId { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string CurrencyID { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string PayRunNo { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string PayNoteNo { get; set; }

        /// <summary>
        /// PaidDate is not nullable. A request that never sets it sends DateTime.MinValue, which
        /// the receiver cannot tell apart from a real date.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public DateTime PaidDate { get; set; }

        /// <summary>
        /// The payment type and method are free strings, not enums, so their allowed values are not
        /// checked by the contract.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string InvoicePayType {get;set;}

        [System.Runtime.Serialization.DataMember()]
        public string InvoicePayMethod { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string BankAccount { get; set; }
    }
}
