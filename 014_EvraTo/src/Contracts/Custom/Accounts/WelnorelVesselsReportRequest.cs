/*
 * Fleet id with a nullable from and to date for this report.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class WelnorelVesselsReportRequest
    {
        public string FleetId { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }
    }
}
