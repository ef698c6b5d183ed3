/*
 * Describes one payee payment line of a pay run: who is paid, bank and supplier bank details,
 * amounts in several currencies, and the invoices it covers. It has no behavior. Nullable amounts
 * and dates keep missing values apart from zero, while InvoiceCount, AgedDays and PaymentDate
 * default to 0 or DateTime.MinValue. The later block adds discount amounts, invoice id and voucher
 * lists and posting fields, each marked DataMember.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PayeeBankDetailResponse
    {
        public string CoyId { get; set; }
        public string VesselName { get; set; }
        public string PayeeId { get; set; }
        public CompanyTypePriorityEnum PayeeType { get; set; }
        public string PayeeName { get; set; }

        public int InvoiceCount { get; set; }
        public DateTime PaymentDate { get; set; }

        public string BankAccountNo { get; set; }
        public string BankAccountName { get; set; }
        /// <summary>
        /// Bank and payment amounts are nullable, so a line with no bank-side figure keeps null
        /// instead of 0.
        /// </summary>
        public decimal? BankAmount { get; set; }
        public string BankCurrency { get; set; }
        public decimal? PaymentAmount { get; set; }
        public string PaymentCurrency { get; set; }
        public string PayRunNumber { get; set; }
        public decimal? SettledAmount { get; set; }
        public decimal? BankCharges { get; set; }
        public decimal? ExchangeDifference { get; set; }
        public string RemittanceAdviceDocumentId { get; set; }
        public decimal? FunctionalAmount { get; set; }
        public DateTime? SelectedForPaymentDate { get; set; }
        public string BankBeneficiaryNumber { get; set; }
        public string BankSwiftCode { get; set; }
        public string PayeeEmailAddress { get; set; }
        public string SupplierBankName { get; set; }
        public string SupplierBankSwiftCode { get; set; }
        /// <summary>
        /// Null until a producer assigns a list; the class never creates it.
        /// </summary>
        public List<string> ErrorList { get; set; }
        public string PayNoteNumber { get; set; }
        public AccountsPaymentMethod PaymentMethod { get; set; }
        public DateTime? SettlementDate { get; set; }
        public string SupplierBankCountryCode { get; set; }
        public bool IsSupplierEmailIdMissing { get; set; }
        public string AstId { get; set; }
        public bool IsMultiCurrency { get; set; }
        public string IBANNumber { get; set; }
        public string BankSortCode { get; set; }
        public string BankCountryCode { get; set; }
        public int AgedDays { get; set; }

        /// <summary>
        /// From here on each property carries the DataMember attribute from
        /// System.Runtime.Serialization, which the properties above lack.
        /// </summary>
        [DataMember]
        public decimal DiscountedPaymentAmount { get; set; }
        [DataMember]
        public decimal DiscountedBankAmount { get; set; }
        [DataMember]
        public string InvoiceId { get; set; }
        [DataMember]
        public DateTime? InvoiceDate { get; set; }
        [DataMember]
        public string VoucherNumber { get; set; }
        [DataMember]
        public string AccountingCompanyId { get; set; }
        /// <summary>
        /// ListOfInvoiceIds and ListOfInvoiceVouchers are separate lists; nothing here keeps their
        /// lengths or order aligned.
        /// </summary>
        [DataMember]
        public List<string> ListOfInvoiceIds { get; set; }
        [DataMember]
        public List<string> ListOfInvoiceVouchers { get; set; }
        /// <summary>
        /// Keyed by voucher string. Dictionary.Add throws on a duplicate key, while indexer
        /// assignment overwrites: setting ["V1"] = 5 and then ["V1"] = 7 leaves 7.
        /// </summary>
        [DataMember]
        public Dictionary<string, decimal> ListOfVoucherDiscountAmt { get; set; }
        [DataMember]
        public string ChartId { get; set; }
        [DataMember]
        public bool IsBankAccount { get; set; }
        [DataMember]
        public string FuncCurrency { get; set; }
        [DataMember]
        public string PayType { get; set; }
        [DataMember]
        public DateTime? PostingDate { get; set; }
        [DataMember]
        public string BankPayType { get; set; }
        [DataMember]
        public string InhKidNumber { get; set; }
    }
}
