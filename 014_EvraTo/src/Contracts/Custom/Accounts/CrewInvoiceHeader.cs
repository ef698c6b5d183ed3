/*
 * Holds one crew invoice: the accounting company and chart, the crew member and beneficiary bank
 * details, amounts and currency, a series of lifecycle dates, numbering, status, the users
 * involved and the InvDetail lines. The properties are independent, and no code here derives one
 * value from another.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class CrewInvoiceHeader
    {
        public string AccountingCompanyID { get; set; }
        public string AccountingCompanyName { get; set; }
        public string ChartHeaderId { get; set; }
        public string FunctionalCurrency { get; set; }
        public string CrewForeName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewSurname { get; set; }
        public string BeneficiaryName { get; set; }
        public string BeneficiaryBankName { get; set; }
        /// <summary>
        /// There are four free address lines plus a state, each an independent string that may be
        /// null.
        /// </summary>
        public string CalAddressLine1 { get; set; }
        public string CalAddressLine2 { get; set; }
        public string CalAddressLine3 { get; set; }
        public string CalAddressLine4 { get; set; }
        public string CalState { get; set; }
        public string SwiftCode { get; set; }
        public string CalAccountNumber { get; set; }
        /// <summary>
        /// Amount and FunctionalAmount are both nullable and set separately. Nothing here converts
        /// one to the other using Currency or FunctionalCurrency.
        /// </summary>
        public decimal? Amount { get; set; }
        public decimal? FunctionalAmount { get; set; }
        public string Currency { get; set; }
        public DateTime? CreatedOnDate { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? InvoiceDueDate { get; set; }
        /// <summary>
        /// Each stage has an actual date and a plain date, all nullable, so an unset pair reads
        /// null in both.
        /// </summary>
        public DateTime? PaidActualDate { get; set; }
        public DateTime? PaidDate { get; set; }
        public DateTime? PostedActualDate { get; set; }
        public DateTime? PostedDate { get; set; }
        public DateTime? RecordedActualDate { get; set; }
        public DateTime? RecordedDate { get; set; }
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// StatusCode and Status are held separately, as an int and a string, and nothing here
        /// keeps them consistent.
        /// </summary>
        public int StatusCode { get; set; }
        public string VoucherNumber { get; set; }
        public string InvoiceDocumentId { get; set; }
        public string InvoiceHeaderId { get; set; }
        public string Status { get; set; }
        public string CreatedByUserName { get; set; }
        public string ApprovedByUserName { get; set; }
        public string JournalTypeDescription { get; set; }
        public string VoucherOrigin { get; set; }
        public string VoucherType { get; set; }
        public string PayRunNumber { get; set; }
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// Details is null until assigned, since no constructor creates the list.
        /// </summary>
        public List<InvDetail> Details { get; set; }
    }
}
