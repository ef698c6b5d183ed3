/*
 * Filters a fleet order status report by fleet and an optional date range.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FleetOrderStatusReportRequest
    {
        public string FleetId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
