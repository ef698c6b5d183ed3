namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class GeneralLedgerTransactionSplitDetails
    {
        public string Clon { get; set; }
    }
}
