/*
 * Asks for a payroll report over a list of client ids and a from-to date range, with a flag
 * choosing PDF output.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollClientReportRequest
    {
        public List<string> ClientIdList { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public bool IsPdfFormat { get; set; }
    }
}
