/*
 * Audit search filter: company, voucher, account code and an invoice date range whose bounds are
 * nullable.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class TravelInterfaceAuditRequest
    {
        public string CmpId { get; set; }
        public string Voucher { get; set; }
        public DateTime? InvStartDate { get; set; }
        public DateTime? InvEndDate { get; set; }
        public string AccountCode { get; set; }
    }
}
