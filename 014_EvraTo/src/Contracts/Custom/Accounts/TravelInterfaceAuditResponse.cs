/*
 * One travel interface audit row: record id, CoyId and CmpId with CmpName, voucher, account,
 * invoice number and date, update date and type, and a reason.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class TravelInterfaceAuditResponse
    {
        public string ID { get; set; }
        public string CoyId { get; set; }
        public string CmpId { get; set; }
        public string CmpName { get; set; }
        public string Voucher { get; set; }
        public string AccountCode { get; set; }
        /// <summary>
        /// Both dates are nullable, so a row may carry neither.
        /// </summary>
        public DateTime? UpdateDate { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string InvoiceNo { get; set; }
        public string UpdateType { get; set; }
        public string Reason { get; set; }
    }
}
