/*
 * Summarises period-end state for one company and vessel: ledger cut-off dates, financial year
 * start and end, and the last revaluation date. Every date is nullable, so a missing one reads as
 * null, not DateTime.MinValue.
 */
#nullable disable
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class PeriodEndProcessOverviewResponse
    {
        public string CoyId { get; set; } = default!;
        public string AccountingCompanyName { get; set; } = default!;
        public string VesselName { get; set; } = default!;
        public DateTime? GenerealLedgerCutOfDate { get; set; } = default!;
        public DateTime? PurchaseLedgerCutOfDate { get; set; } = default!;
        public DateTime? AgentLedgerCutOfDate { get; set; } = default!;
        public DateTime? FinancialYearStartDate { get; set; } = default!;
        public DateTime? FinancialYearEndDate { get; set; } = default!;
        public DateTime? LastRevalDate { get; set; } = default!;
        public DateTime? SalesLedgerCutOfDate { get; set; } = default!;
    }
}
