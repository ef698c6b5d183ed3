/*
 * Returns one invoice document's id, voucher number, accounting company, and who last updated it
 * and when.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class InvoiceDocumentResponse
    {
        public string AccountingCompanyId { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
        public string InvoiceDocumentId { get; set; }
        public string VoucherNumber { get; set; }
    }
}
