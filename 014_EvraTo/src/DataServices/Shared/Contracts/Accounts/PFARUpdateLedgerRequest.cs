namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// The pfar update ledger request sent with PFARUpdateLedger.
    /// </summary>
    public class PFARUpdateLedgerRequest
    {
    }
}
