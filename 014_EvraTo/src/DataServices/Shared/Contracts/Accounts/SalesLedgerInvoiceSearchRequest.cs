namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class SalesLedgerInvoiceSearchRequest
    {
        public EvraTo.DataServices.Shared.Enumerations.Accounts.SalesInvoiceStatusViewCategory StatusCategory { get; set; }
    }
}
