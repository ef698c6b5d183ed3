/*
 * Filters interface errors by an optional date range and an invoice number; each value is null
 * when unset.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class MtsInterfaceErrorsRequest
    {
        public DateTime? FromDate { get; set; } = default!;
        public DateTime? ToDate { get; set; } = default!;
        public string InvoiceNo { get; set; } = default!;
    }
}
