/*
 * Request payload carrying a single InvoiceHeaderId string and no logic.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetInvoiceMemoByHeaderIdRequest
    {
        public string InvoiceHeaderId { get; set; }
    }
}
