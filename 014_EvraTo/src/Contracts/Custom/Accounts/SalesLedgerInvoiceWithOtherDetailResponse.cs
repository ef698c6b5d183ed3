namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The sales ledger invoice with other detail response returned by GetEntSalesLedgerInvCustomers.
    /// </summary>
    public class SalesLedgerInvoiceWithOtherDetailResponse
    {
    }
}
