/*
 * Request contract for confirming payment of a set of invoices: invoice header ids, payment
 * reference, date and type, pay run and group numbers, payee and company, amounts before and after
 * discount in payment and bank terms, discount and bank account details, per-voucher discount
 * amounts and remittance email options.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class ConfirmPaymentRequest
    {

        [DataMember]
        public List<String> InvoiceHeaderIds { get; set; }

        [DataMember]
        public String PaymentReferenceNumber { get; set; }

        [DataMember]
        public Boolean IsRemittanceAdviceEmailRequested { get; set; }

        /// <summary>
        /// Non-nullable, so an omitted date arrives as DateTime.MinValue, unlike the nullable
        /// DateStateChange below.
        /// </summary>
        [DataMember]
        public DateTime PaymentDate { get; set; }

        [DataMember]
        public String ReportIdentifier { get; set; }

        [DataMember]
        public List<String> CcEmail { get; set; }

        [DataMember]
        public String PaymentType { get; set; }

        [DataMember]
        public String PayRunNumber { get; set; }

        /// <summary>
        /// This and the next three amounts are plain decimals that default to 0 when omitted;
        /// nothing here derives the discounted ones.
        /// </summary>
        [DataMember]
        public decimal PaymentAmount { get; set; }

        [DataMember]
        public decimal DiscountedPaymentAmount { get; set; }

        [DataMember]
        public decimal BankAmount { get; set; }

        [DataMember]
        public decimal DiscountedBankAmount { get; set; }

        [DataMember]
        public String DiscountAccountNo { get; set; }

        [DataMember]
        public String DiscountAccountCurrency { get; set; }

        [DataMember]
        public String BankCurrency { get; set; }

        [DataMember]
        public String BankAccountNo { get; set; }

        /// <summary>
        /// Maps a string key to a decimal discount; a Dictionary rejects duplicate keys, so each
        /// key carries one amount.
        /// </summary>
        [DataMember]
        public Dictionary<String, Decimal> ListOfVoucherDiscountAmt { get; set; }

        [DataMember]
        public int GroupRefNo { get; set; } 

        [DataMember]
        public string PayeeId { get; set; }
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public string InvoiceCurrency { get; set; }
        [DataMember]
        public DateTime? DateStateChange { get; set; }
        [DataMember]
        public int InvoiceCount { get; set; }
        [DataMember]
        public String InhKidNumber { get; set; }
        [DataMember]
        public String PaymentDesc { get; set; }
        [DataMember]
        public bool IsAccountingCompanyRateApplicable { get; set; }
    }
}
