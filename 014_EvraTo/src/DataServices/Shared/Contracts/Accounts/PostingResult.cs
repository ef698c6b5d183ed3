/*
 * Reports the outcome for one voucher in a posting run: its number, its validation errors, and the
 * document and header ids.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class PostingResult
    {
        public string VoucherNumber { get; set; }
        public List<string> ValidationErrors { get; set; }
        public string InvoiceDocumentId { get; set; }
        public string InvoiceHeaderId { get; set; }
    }
}
