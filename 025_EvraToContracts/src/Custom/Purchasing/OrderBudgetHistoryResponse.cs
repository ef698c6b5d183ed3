/*
 * Plain object for one past order charged against a budget, used as an entry in
 * OrderBudgetResponse.OrderHistory.
 */
using System;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class OrderBudgetHistoryResponse
    {
        public string BudgetId { get; set; }

        public string CurrencyCode { get; set; }

        public string CoyId { get; set; }

        public string OrderNo { get; set; }

        public string OrderTitle { get; set; }

        public decimal  LocalCost { get; set; }

        /// <summary>
        /// Not nullable, so an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime OrderDate { get; set; }
        
    }
}
