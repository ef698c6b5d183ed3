/*
 * Holds settings for one Coy as plain settable properties: currency, chart header ids, leisure and
 * multi-vessel flags, financial year bounds, accrual and ledger cutoff dates. The DateTime
 * properties are not nullable, so any left unset read as DateTime.MinValue.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using System;
    public class CoyDetailsByCoyIdsResponse
    {
        public bool IsLeisureCompany { get; set; }

        public string CoyCurrency { get; set; }

        public bool IsCoyMultiVessel { get; set; }

        public string ClientChartHeaderId { get; set; }

        public string ChartHeaderId { get; set; }

        public DateTime FinancialYearEnd { get; set; }

        public DateTime FinancialYearStart { get; set; }

        public string CoyName { get; set; }

        public string CoyId { get; set; }

        public DateTime CoyLastInvAccrual { get; set; }

        public DateTime CoyLastPOAccrual { get; set; }

        public DateTime CoyGeneralLedgerCutoffDate { get; set; }
    }
}
