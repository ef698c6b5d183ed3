/*
 * Request payload with an AccountingCompanyId and a MatchingInvoiceId. It also holds a list of
 * CreditNoteInvoices, which may be null or empty.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class OffsetInvoiceRequest
    {
        public string AccountingCompanyId { get; set; }
        public string MatchingInvoiceId { get; set; }
        public List<string> CreditNoteInvoices { get; set; }
    }
}
