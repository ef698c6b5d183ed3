/*
 * Lists nine VAT report kinds with implicit values 0 to 8, from SalesInvoice to CONSOLIDATED.
 */
namespace EvraTo.Framework.Common.Model
{
    public enum VATReportType
    {
        SalesInvoice,
        PurchaseInvoice,
        GeneralLedger,

        AccountSummary,

        SalesLedgerReport,

        Detail,

        GL,

        PurchaseLedger,

        CONSOLIDATED
    }
}
