/*
 * Nullable locked counts for six modules: general ledger, payables, sales invoices, receivables,
 * PO orders with invoice accruals, and other invoice accruals. A null count differs from zero.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class LockInProcessModuleCount
    {
        public int? GeneralLedgerLockedCount { get; set; }
        public int? AccountsPayableLockedCount { get; set; }
        public int? SalesInvoiceLockedCount { get; set; }
        public int? AccountsReceivableLockedCount { get; set; }
        public int? PoOrdersAndInvoiceAccrualsLockedCount { get; set; }
        public int? OtherInvoiceAccrualsLockedCount { get; set; }

    }
}
