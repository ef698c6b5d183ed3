/*
 * Summary of one claim invoice: accounting company, voucher and invoice reference, invoice date,
 * journal type with its short code and description, journal category, account codes, total in USD,
 * status and category.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class ClaimInvoiceSummary
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string VoucherNo { get; set; }

        [DataMember]
        public string InvoiceRefNo { get; set; }

        [DataMember]
        public DateTime? InvoiceDate { get; set; }

        [DataMember]
        public string JournalType { get; set; }

        [DataMember]
        public string JournalTypeShortCode { get; set; }

        [DataMember]
        public string JournalTypeDescription { get; set; }

        [DataMember]
        public string JournalCategory { get; set; }

        /// <summary>
        /// Held as one string rather than a list.
        /// </summary>
        [DataMember]
        public string AccountCodes { get; set; }

        [DataMember]
        public decimal? TotalAmountUSD { get; set; }

        /// <summary>
        /// Status travels both as this nullable int code and as the description string below.
        /// </summary>
        [DataMember]
        public int? InvoiceStatus { get; set; }

        [DataMember]
        public string InvoiceStatusDescription { get; set; }

        [DataMember]
        public int? Category { get; set; }
    }
}
