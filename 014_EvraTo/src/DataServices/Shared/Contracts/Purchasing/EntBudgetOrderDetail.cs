/*
 * Reports one order against a budget: its keys, title, date, local cost, currency and invoiced
 * amount.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class EntBudgetOrderDetail
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string OrderTitle { get; set; }
        public DateTime? OrderDate { get; set; }
        /// <summary>
        /// The amounts are nullable decimals, so a missing cost or invoice figure is null, not 0.
        /// </summary>
        public decimal? LocalCost { get; set; }
        public string CurrencyId { get; set; }
        public decimal? InvoicedAmt { get; set; }
    }
}
