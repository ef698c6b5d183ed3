/*
 * Filters the AP invoices to confirm by parent company, payee, payment account, currency, payment
 * type and state-change date.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccountsPayableInvToConfirmNSRequest
    {
        public string ParentAccoutingCompanyId { get; set; }

        public string PayeeId { get; set; }

        public string PaymentAccountCode { get; set; }

        public DateTime? DateStateChange { get; set; }

        public string InvoiceCurrencyId { get; set; }

        /// <summary>
        /// InvoicePaymentType is a non-nullable enum, so an unset request carries the enum's zero
        /// value.
        /// </summary>
        public InvoicePaymentTypeEnum InvoicePaymentType { get; set; }

        public bool IsFetchAccounts { get; set; }

        public string AstId { get; set; }
    }
}
