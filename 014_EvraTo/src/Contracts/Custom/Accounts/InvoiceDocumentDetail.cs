/*
 * Metadata for a document attached to an invoice: a CoyId, an optional cloud status, the creation
 * time, file size as a long, IncId and IndId, an order number and the file type.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class InvoiceDocumentDetail
    {
        public string CoyId { get; set; }
        public int? CloudStatus { get; set; }
        public DateTime CreatedOn { get; set; }
        public long FileSize { get; set; }
        public string IncId { get; set; }
        public string IndId { get; set; }
        public string OrdOrderno { get; set; }
        public string FileType { get; set; }
    }
}
