/*
 * Returns two lists of ProcurementStatistic entries and one decimal total; both lists stay null
 * unless the producer assigns them.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class CompanyProcurementStatisticsResponse
    {
        public List<ProcurementStatistic> IssuedRQF { get; set; }
        public List<ProcurementStatistic> IssuedPO { get; set; }
        public decimal TotalSpendInUSD { get; set; }
    }
}
