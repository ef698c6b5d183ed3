/*
 * Summarises payment to one crew beneficiary: who is paid and into which bank account, amounts in
 * payment, functional and bank terms, pay run and settlement details, and lists of errors found.
 * Properties are set and read directly. The one piece of behaviour is that PaymentMethod goes
 * through Newtonsoft's StringEnumConverter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class CrewInvoiceBeneficiaryDetail
    {
        public bool IsMultiCurrency { get; set; }
        public string PtaId { get; set; }
        public string BeneficiaryName { get; set; }
        public DateTime? SelectedForPaymentDate { get; set; }
        public string BankAccountNumber { get; set; }
        public string PaymentCurrency { get; set; }
        public string BankAccountName { get; set; }
        public string BankCurrency { get; set; }
        /// <summary>
        /// The payment, functional and bank amounts are separate nullable values. Nothing here
        /// derives one from another, so each must be set by whoever builds the object.
        /// </summary>
        public decimal? PaymentAmount { get; set; }
        public decimal? FunctionalAmount { get; set; }
        public int InvoiceCount { get; set; }
        public decimal? BankAmount { get; set; }
        public string CrewEmailAddress { get; set; }
        public string PayeeSwiftCode { get; set; }
        public string PayeeIbanCode { get; set; }
        public string PayeeAccountNumber { get; set; }
        public string PayeeSortCode { get; set; }
        public DateTime? PaymentDate { get; set; }
        public string PayRunNumber { get; set; }
        public string RemittanceAdviceDocumentId { get; set; }
        public string PayNoteNumber { get; set; }
        /// <summary>
        /// Newtonsoft writes this enum as its member name rather than its number and reads names
        /// back, so renaming an AccountsPaymentMethod member changes the JSON.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public AccountsPaymentMethod PaymentMethod { get; set; }
        public DateTime? SettlementDate { get; set; }
        public decimal? BankCharges { get; set; }
        public decimal? SettledAmount { get; set; }
        public string BankSwiftCode { get; set; }
        /// <summary>
        /// Both error lists start null, so readers must handle null when no list was assigned.
        /// </summary>
        public List<string> ErrorList { get; set; }
        public bool IsSupplierEmailIdMissing { get; set; }
        public string SupplierBankSwiftCode { get; set; }
        public string SupplierBankCountryCode { get; set; }
        public string AstId { get; set; }
        public string CompanyId { get; set; }
        public string CrewFirstname { get; set; }
        public string CrewMiddlename { get; set; }
        public string CrewLastname { get; set; }
        public string BeneficiaryBankName { get; set; }
        public decimal? ExchangeDifferenceAmount { get; set; }
        public System.Collections.Generic.List<string> ConfirmValidationErrorsList { get; set; }
    }
}
