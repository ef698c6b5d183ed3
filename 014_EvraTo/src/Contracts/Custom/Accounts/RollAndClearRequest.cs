/*
 * Requests a roll and clear for one company up to a financial year end, with a report file name.
 * IsCommit defaults to false.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class RollAndClearRequest
    {
        public string CoyId { get; set; } = default!;
        public DateTime? FinancialYearEnd { get; set; } = default!;
        public bool IsCommit { get; set; } = default!;
        public string ReportFileName { get; set; } = default!;
    }
}
