/*
 * Returns one suspense journal row: company, journal type, transaction date, creator and role,
 * status, voucher and invoice numbers, the invoice's voucher number and the journal action. Every
 * value is a string except the nullable date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SuspenseJournalResponse
    {
        public string CoyId { get; set; }
        public string JournalType { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string CreatedBy { get; set; }
        public string UserRole { get; set; }
        public string Status { get; set; }
        public string VoucherNo { get; set; }
        public string InvoiceNo { get; set; }
        public string InvoiceVoucherNo { get; set; }
        public string JournalAction { get;  set; }
    }
}
