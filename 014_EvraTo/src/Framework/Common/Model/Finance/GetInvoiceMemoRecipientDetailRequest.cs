/*
 * Request payload naming an AccountingCompanyID and an InvoiceHeaderId. It adds a
 * MemoRecipientType value, which defaults to the enum's zero member when the caller does not set
 * it.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetInvoiceMemoRecipientDetailRequest
    {
        public string AccountingCompanyID { get; set; }
        public string InvoiceHeaderId { get; set; }
        public MemoRecipientType Recipient { get; set; }
    }
}
