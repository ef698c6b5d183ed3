/*
 * Rollback request for consolidated invoices of one AccountingCompanyId: a list of
 * AccountsPayableInvoiceDet entries, a memo text, a FinalInvoiceStatus and a CustomerId.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class RollbackConsolidatedInvoicesRequest
    {
        public string AccountingCompanyId { get; set; }
        public List<AccountsPayableInvoiceDet> VoucherNumbersList { get; set; }
        public string InvoiceMemoMessage { get; set; }
        /// <summary>
        /// Non-nullable enum; if unset it holds the zero member of InvoiceStatus.
        /// </summary>
        public InvoiceStatus FinalInvoiceStatus { get; set; }
        public string CustomerId { get; set; }
    }
}
