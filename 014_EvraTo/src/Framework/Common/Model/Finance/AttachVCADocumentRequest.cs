/*
 * Names a company, voucher, header and invoice document so that the document can be attached to a
 * VCA voucher.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AttachVCADocumentRequest
    {
        public string CoyId { get; set; }
        public string VoucherNo { get; set; }
        public string OahId { get; set; }
        public string InvoiceDocumentId { get; set; }
    }
}
