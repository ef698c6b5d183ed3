/*
 * Request that applies one memo message and one final InvoiceStatus to every invoice listed under
 * a parent accounting company.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class DeferReleasePaymentRequest
    {
        public string ParentAccCompanyId { get; set; }

        public List<AccountsPayableInvoiceDet> InvoiceList { get; set; }

        public string InvoiceMemoMessage { get; set; }

        /// <summary>
        /// Carries a single status for the whole InvoiceList, not one per invoice.
        /// </summary>
        public InvoiceStatus FinalInvoiceStatus { get; set; }
    }
}
