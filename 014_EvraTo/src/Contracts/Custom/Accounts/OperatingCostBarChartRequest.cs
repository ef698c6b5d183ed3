/*
 * Holds an account, its level, the company, a date range, two parent account labels and the report
 * definition type. The dates are nullable, while the level and report type default to zero when
 * unset.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The operating cost bar chart request sent with GetLevel0LedgerReportDefDetail.
    /// </summary>
    public class OperatingCostBarChartRequest
    {
        public string AccountId { get; set; }
        public int AccountLevel { get; set; }
        public string CoyId { get; set; }
        public DateTime? FromDate { get; set; }
        public string Parent2AccAndDesc { get; set; }
        public string Parent3AccAndDesc { get; set; }
        public EvraTo.DataServices.Shared.Enumerations.Accounts.ReportDefinitionType ReportDefinitionType { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
