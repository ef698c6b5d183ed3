/*
 * Holds the one invoice id for a memo lookup.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    public class GetInvHeaderMemoByInvoiceIdRequest
    {
        public string InvoiceId { get; set; }
    }
}
