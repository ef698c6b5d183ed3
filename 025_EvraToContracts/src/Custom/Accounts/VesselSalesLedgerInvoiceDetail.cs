/*
 * Describes one vessel sales ledger invoice. It covers header and document ids, the destination
 * company, invoice and functional amounts, key dates, pay run and voucher numbers, and status
 * codes for both the source and destination companies.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class VesselSalesLedgerInvoiceDetail
    {
        [DataMember]
        public string MaxAccountNumber { get; set; }

        /// <summary>
        /// DetailsCount is a plain int that defaults to 0. MaxAccountNumber is held as a string.
        /// </summary>
        [DataMember]
        public int DetailsCount { get; set; }

        [DataMember]
        public string InvoiceHeaderId { get; set; }

        [DataMember]
        public string DocumentId { get; set; }

        [DataMember]
        public string ManagementOffice { get; set; }

        [DataMember]
        public string Owner { get; set; }

        [DataMember]
        public string DestinationCompanyId { get; set; }

        [DataMember]
        public string DestinationCompanyName { get; set; }

        [DataMember]
        public string InvoiceNumber { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string CurrencyID { get; set; }

        /// <summary>
        /// InvoiceAmount and FunctionalAmount are separate nullable decimals. Neither is derived
        /// from the other here, and either may be null.
        /// </summary>
        [DataMember]
        public decimal? InvoiceAmount { get; set; }

        [DataMember]
        public decimal? FunctionalAmount { get; set; }

        /// <summary>
        /// All four dates are nullable, so an invoice with no due, paid or post date carries null
        /// rather than DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? InvoiceDate { get; set; }

        [DataMember]
        public DateTime? DueDate { get; set; }

        [DataMember]
        public DateTime? PaidDate { get; set; }

        [DataMember]
        public string PayRunNo { get; set; }

        [DataMember]
        public DateTime? PostDate { get; set; }

        [DataMember]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// Status is a string and StatusCode a nullable int, and the two are set independently. The
        /// same holds for DestinationCompanyStatusCode and DestinationCompanyVoucherNumber.
        /// </summary>
        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public int? StatusCode { get; set; }

        [DataMember]
        public string DestinationCompanyVoucherNumber { get; set; }

        [DataMember]
        public string CustomerType { get; set; }

        [DataMember]
        public int? DestinationCompanyStatusCode { get; set; }

        [DataMember]
        public string InvoiceOrderNumber { get; set; }

        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string JournalType { get; set; }

        [DataMember]
        public string CustomerAccountingCompanyId { get; set; }

        [DataMember]
        public string DocumentEttId { get; set; }


    }
}
