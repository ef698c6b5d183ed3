/*
 * Input for rolling back invoices available for posting: the voucher list, the final invoice
 * status, a memo, and payee, payment account, currency and payment type details.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class RollbackInvAvailableForPostingRequest
    {
        public string InvoiceMemoMessage { get; set; }
        public List<AccountsPayableInvoiceDet> VoucherNumbersList { get; set; }
        /// <summary>
        /// Non-nullable enum, so an omitted value falls back to the enum's zero value.
        /// </summary>
        public InvoiceStatus FinalInvoiceStatus { get; set; }
        public string ParentAccoutingCompanyId { get; set; }
        public string PayeeId { get; set; }
        public string PaymentAccountCode { get; set; }
        public DateTime? DateStateChange { get; set; }
        public string InvoiceCurrencyId { get; set; }
        public InvoicePaymentTypeEnum InvoicePaymentType { get; set; }
        public string AstId { get; set; }
    }
}
