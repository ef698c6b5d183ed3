namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The voucher document count returned by GetVesselGeneralLedgerTransactionsDocIds.
    /// </summary>
    public class VoucherDocumentCount
    {
    }
}
