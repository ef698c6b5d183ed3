/*
 * Four strings naming the invoice header, accounting company, supplier and invoice number to check
 * for duplicates.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class CheckDuplicateInvoiceNumberRequest
    {
        public string InvoiceHeaderId { get; set; }
        public string AccountingCompanyId { get; set; }
        public string SupplierId { get; set; }
        public string InvoiceNumber { get; set; }
    }
}
