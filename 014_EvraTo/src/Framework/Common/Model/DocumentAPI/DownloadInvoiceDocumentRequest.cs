/*
 * Identifies an invoice document by EttId, IndId, CoyId and voucher.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class DownloadInvoiceDocumentRequest
    {
        public string EttId { get; set; }
        public string IndId { get; set; }
        public string CoyId { get; set; }
        public string InhVoucher { get; set; }
    }
}
