/*
 * A request pairing an invoice id with a SalesInvoiceStatus value; because the status is an enum,
 * it holds the value 0 when unset.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class InvoiceDocumentRequest
    {
        public string InvoiceId { get; set; }
        public SalesInvoiceStatus Status { get; set; }
    }
}
