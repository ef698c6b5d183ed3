/*
 * Gathers one payee's payment data as a WCF data contract: payee identity and type, bank account,
 * sort code, IBAN and SWIFT details, payment, bank, settled, functional and discounted amounts
 * with their currencies, related invoices and vouchers, dates, payment method and validation
 * errors. The class only holds values; totals, discounts and error lists are filled in by the code
 * that builds it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class PayeeBankDetail
    {
        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string VesselName { get; set; }

        [DataMember]
        public string PayeeId { get; set; }

        [DataMember]
        public CompanyTypePriorityEnum PayeeType { get; set; }

        [DataMember]
        public string PayeeName { get; set; }

        [DataMember]
        public int InvoiceCount { get; set; }

        /// <summary>
        /// Not nullable, so an unset payment date is sent as DateTime.MinValue, whereas
        /// SelectedForPaymentDate, SettlementDate, InvoiceDate and PostingDate are nullable and can
        /// be null.
        /// </summary>
        [DataMember]
        public DateTime PaymentDate { get; set; }

        [DataMember]
        public string BankAccountNo { get; set; }

        [DataMember]
        public string BankAccountName { get; set; }

        /// <summary>
        /// Most amounts here are nullable decimals, so null (no value supplied) stays distinct from
        /// zero; DiscountedPaymentAmount and DiscountedBankAmount are not nullable and default to
        /// zero.
        /// </summary>
        [DataMember]
        public decimal? BankAmount { get; set; }

        [DataMember]
        public string BankCurrency { get; set; }

        [DataMember]
        public decimal? PaymentAmount { get; set; }

        [DataMember]
        public string PaymentCurrency { get; set; }

        [DataMember]
        public string PayRunNumber { get; set; }

        [DataMember]
        public decimal? SettledAmount { get; set; }

        [DataMember]
        public decimal? BankCharges { get; set; }

        [DataMember]
        public decimal? ExchangeDifference { get; set; }

        [DataMember]
        public string RemittanceAdviceDocumentId { get; set; }

        [DataMember]
        public decimal? FunctionalAmount { get; set; }

        [DataMember]
        public DateTime? SelectedForPaymentDate { get; set; }

        [DataMember]
        public string BankBeneficiaryNumber { get; set; }

        [DataMember]
        public string BankSwiftCode { get; set; }

        [DataMember]
        public string PayeeEmailAddress { get; set; }

        [DataMember]
        public string SupplierBankName { get; set; }

        [DataMember]
        public string SupplierBankSwiftCode { get; set; }

        /// <summary>
        /// Null until assigned; nothing in this class creates the list, so code that adds errors
        /// must set it first.
        /// </summary>
        [DataMember]
        public List<string> ErrorList { get; set; }

        [DataMember]
        public string PayNoteNumber { get; set; }

        [DataMember]
        public AccountsPaymentMethod PaymentMethod { get; set; }

        [DataMember]
        public DateTime? SettlementDate { get; set; }

        [DataMember]
        public string SupplierBankCountryCode { get; set; }

        /// <summary>
        /// Set separately from PayeeEmailAddress; this class does not derive it from whether the
        /// address is empty.
        /// </summary>
        [DataMember]
        public bool IsSupplierEmailIdMissing { get; set; }

        [DataMember]
        public string AstId { get; set; }

        [DataMember]
        public bool IsMultiCurrency { get; set; }

        [DataMember]
        public string IBANNumber { get; set; }

        [DataMember]
        public string BankSortCode { get; set; }

        [DataMember]
        public string BankCountryCode { get; set; }

        [DataMember]
        public int AgedDays { get; set; }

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
        /// ListOfInvoiceIds and ListOfInvoiceVouchers are separate lists with no link between them
        /// in this class, so any pairing by position depends on the code that fills them.
        /// </summary>
        [DataMember]
        public List<string> ListOfInvoiceIds { get; set; }

        [DataMember]
        public List<string> ListOfInvoiceVouchers { get; set; }

        /// <summary>
        /// Keyed by string with one decimal per key; a Dictionary cannot hold a key twice, so Add
        /// with a repeated key throws while the indexer overwrites the earlier amount.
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
