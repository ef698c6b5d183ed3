namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The ledger type that CreateCentralizedCloseLedgerRequest takes.
    /// </summary>
    public enum LedgerType
    {
        GeneralLedger,
        PurchaseLedger
    }
}
