namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The pfar update ledger request sent with PFARUpdateLedger.
    /// </summary>
    public class PFARUpdateLedgerRequest
    {
    }
}
