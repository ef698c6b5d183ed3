/*
 * Links an order number to one invoice under an accounting company: voucher number, invoice header
 * id, received and created dates, and the order balance amount.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class AccrualOrderInvoiceDetail
    {
        [DataMember]
        public string OrderNumber { get; set; }

        [DataMember]
        public string AccountingCompanyId { get; set; }
        
        [DataMember]
        public string VoucherNumber { get; set; }

        /// <summary>
        /// Dates and balance are nullable and come through as null when unset.
        /// </summary>
        [DataMember]
        public DateTime? InvoiceDateReceived { get; set; }

        [DataMember]
        public decimal? OrderBalanceAmount { get; set; }

        [DataMember]
        public DateTime? InvoiceDateCreated { get; set; }

        [DataMember]
        public string InvoiceHeaderId { get; set; }
    }
}
