/*
 * Names a company, voucher and FrdId for attaching a document to a voucher.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AttachVoucherDocumentRequest
    {
        public string CoyId { get; set; }
        public string VoucherNo { get; set; }
        public string FrdId { get; set; }
    }
}
