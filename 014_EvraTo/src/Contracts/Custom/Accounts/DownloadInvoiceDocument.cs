/*
 * Identifies an invoice document by voucher, company and other identifiers, and adds flags for
 * merging by voucher and for a cover page, plus a user-chosen file name.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class DownloadInvoiceDocument
    {
        public string Voucher { get; set; }

        public string CoyId { get; set; }

        public string EttId { get; set; }

        public string EtxId { get; set; }

        public bool IsMergeByVoucher { get; set; }

        public string UserDefinedFileName { get; set; }

        public string InvoiceDocumentId { get; set; }

        public bool IsCoverPage { get; set; }
    }
}
