/*
 * Records one roll-and-clear run for a company: its date, its history id, and who processed it and
 * when.
 */
#nullable disable
using System;
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class RollAndClearHistoryDetails
    {
        public string AccountingCompanyId { get; set; } = default!;
        public DateTime? RollAndClearDate { get; set; } = default!;
        public string RollAndClearHistoryId { get; set; } = default!;
        public string ProcessedBy { get; set; } = default!;
        public DateTime? ProcessedOn { get; set; } = default!;
    }
}
