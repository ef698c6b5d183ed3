/*
 * Returns the result of a sales invoice request: the voucher number, any validation errors, and
 * the document and header ids.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class EntitySalesInvoiceResponse
    {
        public string VoucherNumber { get; set; }
        public List<string> ValidationErrors { get; set; }
        public string InvoiceDocumentId { get; set; }
        public string InvoiceHeaderId { get; set; }
    }
}
