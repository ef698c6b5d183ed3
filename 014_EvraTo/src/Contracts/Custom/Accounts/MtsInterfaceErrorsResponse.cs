/*
 * One error row: a row id, an invoice date and number, and a nullable integer Process value that
 * this class does not interpret.
 */
#nullable disable
using System;
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class MtsInterfaceErrorsResponse
    {
        public string RowId { get; set; } = default!;
        public DateTime? InvoiceDate { get; set; }
        public string InvoiceNo { get; set; } = default!;
        public int? Process { get; set; } = default!;
    }
}
