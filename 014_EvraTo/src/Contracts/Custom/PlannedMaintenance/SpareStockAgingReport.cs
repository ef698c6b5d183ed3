/*
 * One stock aging row: a stock count for a condition type, its cost in USD and an optional expiry
 * date.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    using System;

    public class SpareStockAgingReport
    {
        #region Props

        public int Stock { get; set; }

        public string ConditionType { get; set; }

        public decimal CostUSD { get; set; }

        public DateTime? ExpiryDate { get; set; }
        #endregion
    }
}
