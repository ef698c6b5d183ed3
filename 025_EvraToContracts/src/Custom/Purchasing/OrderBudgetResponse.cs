/*
 * Budget position for an order: the yearly allocation, actual spend, accruals and variance, with
 * the orders behind them.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class OrderBudgetResponse
    {
        public string CoyId { get; set; }

        public string OrderNo { get; set; }

        public string BudgetId { get; set; }

        public string CurrencyCode { get; set; }

        public decimal YearAllocation { get; set; }

        public decimal Actual { get; set; }

        public decimal Accruals { get; set; }

        /// <summary>
        /// Computed on every read and never stored; with Actual 100 and Accruals 25 it returns 125.
        /// Variance is set on its own and is not derived here.
        /// </summary>
        public decimal Total
        {
            get
            {
                return this.Accruals + this.Actual;
            }
        }

        public decimal Variance { get; set; }

        public List<OrderBudgetHistoryResponse> OrderHistory { get; set; }
    }
}
