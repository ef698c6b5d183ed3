/*
 * Company id with an optional, nullable from-to date range.
 */
using System;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class CompanyProcurementStatisticsRequest
    {
        public string CompanyId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
