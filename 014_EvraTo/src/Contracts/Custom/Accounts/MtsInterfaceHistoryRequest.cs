/*
 * Filters history entries by an optional date range and a ShortName.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class MtsInterfaceHistoryRequest
    {
        public DateTime? FromDate { get; set; } = default!;
        public DateTime? ToDate { get; set; } = default!;
        public string ShortName { get; set; } = default!;
    }
}
