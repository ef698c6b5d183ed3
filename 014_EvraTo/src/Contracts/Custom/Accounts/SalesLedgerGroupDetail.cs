namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The sales ledger group detail returned by GetEntSalesLedgerGroup.
    /// </summary>
    public class SalesLedgerGroupDetail
    {
    }
}
