/*
 * Request payload with an AccountingCompanyId, a MatchingId and an InvoiceCurrency. It also holds
 * a list of CreditNoteInvoiceHeaderIds, which may be null or empty.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class LinkUnlinkInvoiceRequest
    {
        public string AccountingCompanyId { get; set; }
        public string MatchingId { get; set; }
        public List<string> CreditNoteInvoiceHeaderIds { get; set; }
        public string InvoiceCurrency { get; set; }
    }
}
