/*
 * Three string keys for a reconcile file import: company id, reference number and invoice number.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ImportBSReconcileFileRequest
    {
        public string CoyId { get; set; }
        public string ReferenceNo { get; set; }
        public string InvoiceNo { get; set; }
    }
}
