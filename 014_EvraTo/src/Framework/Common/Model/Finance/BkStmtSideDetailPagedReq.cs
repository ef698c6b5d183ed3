/*
 * Defines a paged request for the detail lines behind a bank statement transaction, where the
 * search part is a BtdId and a company id. Also defines the row that comes back: total amount,
 * voucher, currency, pay note and pay run numbers, invoice date and invoice id.
 */
using System;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class BkStmtSideDetailPagedReq
    {
        public BkStmtSideSearchReq BkStmtSideSearchReq { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }

    public class BkStmtSideDetails
    {
        public decimal? TotalAmount { get; set; }
        public string Voucher { get; set; }
        public string Currency { get; set; }
        public string PayNoteNumber { get; set; }
        public string PayRunNumber { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string InvoiceId { get; set; }
    }

    public class BkStmtSideSearchReq
    {
        public string BtdId { get; set; }
        public string CoyId { get; set; }
    }
}
