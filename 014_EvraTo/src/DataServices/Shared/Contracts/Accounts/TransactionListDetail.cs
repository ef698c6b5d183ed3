namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// The transaction list detail returned by GetListTransactionByVoyage.
    /// </summary>
    public class TransactionListDetail
    {
    }
}
