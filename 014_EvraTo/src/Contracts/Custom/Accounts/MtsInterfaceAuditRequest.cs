/*
 * Filters audit entries by invoice number, by posting and CusSupp entity and account, and by an
 * invoice date range whose two ends are each optional.
 */
#nullable disable

using System;
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class MtsInterfaceAuditRequest
    {
        public string InvoiceNo { get; set; } = default!;
        public string PostingEntity { get; set; } = default!;
        public string PostingAccount { get; set; } = default!;
        public string CusSuppEntity { get; set; } = default!;
        public string CusSuppAccount { get; set; } = default!;
        public DateTime? InvFromDate { get; set; }
        public DateTime? InvToDate { get; set; }
    }
}
