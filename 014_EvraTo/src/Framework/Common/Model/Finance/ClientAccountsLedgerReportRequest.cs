/*
 * Parameters for a client accounts ledger report: report name, company and fleet filters, an
 * optional date range, and separate-report and Excel flags.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ClientAccountsLedgerReportRequest
    {
        public string VesselReportName { get; set; }
        public string CoyId { get; set; }
        public string FleetId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public bool IsSeparateReport { get; set; }
        public bool IsExcel { get; set; }
    }
}
