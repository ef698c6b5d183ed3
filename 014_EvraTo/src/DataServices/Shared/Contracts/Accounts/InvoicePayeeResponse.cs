/*
 * Pairs a payee's id and name with an invoice's currency and header id, all as strings.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class InvoicePayeeResponse
    {
        public string PayeeId { get; set; }
        public string PayeeName { get; set; }
        public string InvoiceCurrency { get; set; }
        public string InvoiceHeaderId { get; set; }
    }
}
