/*
 * A finance dashboard journal row: the accounting company and CoyId with their names, the invoice
 * and its date, the voucher, the journal type, a rejected flag, the amount and a credit note flag;
 * its fields match EntitySrMgmtSalesInvoiceDetailViewModel one for one.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class EntitySrMgmtJournalDetailViewModel
    {
        public string AccountingCompanyId { get; set; }
        public string AccountingCompanyName { get; set; }
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public string InvoiceId { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string VoucherNumber { get; set; }
        public string JournalType { get; set; }
        public bool IsRejectedJournal { get; set; }
        /// <summary>
        /// Not nullable, so the amount reads as 0 until it is set.
        /// </summary>
        public decimal Amount { get; set; }
        public bool IsCreditNote { get; set; }
    }
}
