namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// How a general ledger transaction is split.
    /// </summary>
    public class GeneralLedgerTransactionSplitDetails
    {
        /// <summary>
        /// A copy that the caller can change without changing this one.
        /// </summary>
        public GeneralLedgerTransactionSplitDetails Clone()
        {
            return (GeneralLedgerTransactionSplitDetails)MemberwiseClone();
        }
    }
}
