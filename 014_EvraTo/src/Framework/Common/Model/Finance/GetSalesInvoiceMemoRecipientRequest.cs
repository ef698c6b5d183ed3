/*
 * Request payload with an InvoiceId and a MemoRecipientType. The enum defaults to its zero member
 * when not set.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetSalesInvoiceMemoRecipientRequest
    {
        public string InvoiceId { get; set; }
        public MemoRecipientType MemoRecipientType { get; set; }
    }
}
