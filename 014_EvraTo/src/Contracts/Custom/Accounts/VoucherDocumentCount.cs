namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The voucher document count returned by GetVesselGeneralLedgerTransactionsDocIds.
    /// </summary>
    public class VoucherDocumentCount
    {
        public string AccountingCompanyId { get; set; }
        public string InvoiceDocumentId { get; set; }
        public bool IsCloud { get; set; }
        public string UserDefinedFileName { get; set; }
        public string VoucherNo { get; set; }
    }
}
