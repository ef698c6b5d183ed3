/*
 * One excluded invoice line for a company: the invoice number, the line text and an optional
 * decimal value.
 */
#nullable disable
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class MtsInterfaceHistoryExclusions
    {
        public string CoyId { get; set; } = default!;
        public string InvoiceNo { get; set; } = default!;
        public string LineText { get; set; } = default!;
        public decimal? LineValue { get; set; }
    }
}
