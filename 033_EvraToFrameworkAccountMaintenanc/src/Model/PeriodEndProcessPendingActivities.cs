/*
 * Data row of a vessel's ledger cut-off dates, financial-year start and end, and last revaluation
 * date. All dates are non-nullable, so unset values read as DateTime.MinValue.
 */
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class PeriodEndProcessPendingActivities
    {
        public string Vessel { get; set; }
        public DateTime GeneralLedgerCutOffDate { get; set; }
        public DateTime PurchaseLedgerCutOffDate { get; set; }
        public DateTime AgentsLedgerCutOffDate { get; set; }
        public DateTime FinancialYearStartDate { get; set; }
        public DateTime FinancialYearEndDate { get; set; }
        public DateTime LastRevalDate { get; set; }
    }
}
