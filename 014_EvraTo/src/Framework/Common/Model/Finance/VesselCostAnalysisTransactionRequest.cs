/*
 * Asks for cost-analysis transactions of one account in one company over an optional date range.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselCostAnalysisTransactionRequest
    {
        public string CoyId { get; set; }
        public string AccId { get; set; }
        public DateTime? ToDate { get; set; }
        public DateTime? FromDate { get; set; }
    }
}
