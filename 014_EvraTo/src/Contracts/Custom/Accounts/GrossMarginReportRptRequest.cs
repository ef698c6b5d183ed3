/*
 * A report request holding an accounting company id, an optional date range whose two bounds are
 * each nullable, and a report type string.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class GrossMarginReportRptRequest
    {
        public string AccountingCompanyId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ReportType { get; set; }
    }
}
