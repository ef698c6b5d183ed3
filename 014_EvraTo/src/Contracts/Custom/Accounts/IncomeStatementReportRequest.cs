/*
 * A report request holding a CoyId, an optional month-end date and an include-prior-year boolean
 * that defaults to false.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class IncomeStatementReportRequest
    {
        public string CoyId { get; set; }
        public DateTime? MonthEndDate { get; set; }
        public bool IsIncludePriorYear { get; set; }
    }
}
