/*
 * Identifies a confirmed payment to roll back by accounting company, pay run, paid date, company,
 * invoice currency, bank account number, pay note and pay method. Every field is a string except
 * the date.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class RollbackInvoiceConfirmPaymentRequest
    {
        public string AccountingCompanyId { get; set; }
        public string PayRunNumber { get; set; }
        /// <summary>
        /// Nullable, so the paid date may be left out while the string keys are still set.
        /// </summary>
        public DateTime? InvoicePaidDate { get; set; }
        public string CompanyId { get; set; }
        public string InvoiceCurrencyId { get; set; }
        public string BankAccountNumber { get; set; }
        public string PayNoteNumber { get; set; }
        public string PayMethod { get; set; }
    }
}
