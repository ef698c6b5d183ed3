/*
 * Carries one order's currency details with its outstanding goods and freight amounts in three
 * currencies. It only holds values and does no conversion itself.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class ChangeEntityOrderCurrencyDetail
    {
        public string OrderNumber { get; set; }
        public string AccountingCompanyId { get; set; }
        public string OrderCurrency { get; set; }
        public string BaseCurrency { get; set; }
        public string NewCurrency { get; set; }

        /// <summary>
        /// Nullable, so a missing amount stays null. Lifted addition of 100 and null yields null,
        /// not 100.
        /// </summary>
        public decimal? OutstandingGoodsAmount { get; set; }
        public decimal? OutstandingFreightAmount { get; set; }

        public decimal? OutstandingGoodsAmountInBaseCurrency { get; set; }
        public decimal? OutstandingFreightAmountInBaseCurrency { get; set; }

        public decimal? OutstandingGoodsAmountInNewCurrency { get; set; }
        public decimal? OutstandingFreightAmountInNewCurrency { get; set; }
        public DateTime? OrderDate { get; set; }

    }
}
