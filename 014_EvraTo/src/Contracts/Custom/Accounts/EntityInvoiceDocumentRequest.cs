/*
 * Names an invoice and its company, together with watermark text and a report file name.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class EntityInvoiceDocumentRequest
    {
        public string InvoiceId { get; set; }

        public string CoyId { get; set; }

        public string Watermark { get; set; }

        public string ReportFileName { get; set; }
    }
}
