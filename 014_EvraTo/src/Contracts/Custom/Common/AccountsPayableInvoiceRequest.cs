namespace EvraTo.Contracts.Custom.Common
{
    public class AccountsPayableInvoiceRequest
    {
        public int? InvoiceType { get; set; }
        public string InputId { get; set; }
    }
}
