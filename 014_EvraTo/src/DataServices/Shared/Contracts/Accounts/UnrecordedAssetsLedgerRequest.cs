namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// Asks for a company's unrecorded assets from the ledger, narrowed by account, voucher,
    /// supplier and text, or by one ledger transaction (GltId).
    /// </summary>
    public class UnrecordedAssetsLedgerRequest
    {
        public string CoyId { get; set; }
        public string GltId { get; set; }
        public string AccountId { get; set; }
        public string VoucherId { get; set; }
        public string SupplierId { get; set; }
        public string Text { get; set; }
        public bool IsForGRNIVoucher { get; set; }
        public bool IsFetchExcludedAsset { get; set; }
    }
}
