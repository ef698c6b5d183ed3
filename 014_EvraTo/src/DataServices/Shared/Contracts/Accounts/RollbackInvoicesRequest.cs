/*
 * Requests a rollback of several vouchers in one accounting company, with a memo message and the
 * InvoiceStatus they should end in.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class RollbackInvoicesRequest
    {
        public string AccountingCompanyId { get; set; }
        public List<string> VoucherNumbers { get; set; }
        public string InvoiceMemoMessage { get; set; }
        public InvoiceStatus FinalInvoiceStatus { get; set; }
    }
}
