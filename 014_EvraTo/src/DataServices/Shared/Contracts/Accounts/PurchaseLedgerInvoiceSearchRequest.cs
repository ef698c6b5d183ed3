namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class PurchaseLedgerInvoiceSearchRequest
    {
        public string AccountingCompanyId { get; set; }
    }
}
