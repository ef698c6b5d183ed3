namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class AccountsPayableInvoiceRequest
    {
        public int? InvoiceType { get; set; }
        public string InputId { get; set; }
        public int? MenuItem { get; set; }
    }
}
