/*
 * Holds the data for changing an order's currency. It carries the order and company keys, three
 * currency codes, the order date, and the outstanding goods, freight and packaging amounts.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class ChangeOrderCurrencyDetail
    {
        public string OrderNumber { get; set; }
        public string AccountingCompanyId { get; set; }
        public string OrderCurrency { get; set; }
        public string BaseCurrency { get; set; }
        public string NewCurrency { get; set; }

        /// <summary>
        /// Each outstanding amount appears three times: unsuffixed, in BaseCurrency and in
        /// NewCurrency. Nothing here converts between them, so all three must be filled by the
        /// caller. All are nullable decimals, so a missing figure is null, not 0.
        /// </summary>
        public decimal? OutstandingGoodsAmount { get; set; }
        public decimal? OutstandingFreightAmount { get; set; }

        public decimal? OutstandingGoodsAmountInBaseCurrency { get; set; }
        public decimal? OutstandingFreightAmountInBaseCurrency { get; set; }

        public decimal? OutstandingGoodsAmountInNewCurrency { get; set; }
        public decimal? OutstandingFreightAmountInNewCurrency { get; set; }
        public DateTime? OrderDate { get; set; }

        public decimal? OutstandingPackagingAmount { get; set; }
        public decimal? OutstandingPackagingAmountInBaseCurrency { get; set; }
        public decimal? OutstandingPackagingAmountInNewCurrency { get; set; }
    }
}
