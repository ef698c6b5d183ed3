/*
 * One purchase order row for consolidated accruals. It holds order identity, status, type and
 * priority, amounts in order and base currency, key dates, supplier and vessel.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PurchOrdAccrualConsolidatedRes
    {
        public Boolean IsAccountFromChart { get; set; }
        public string OrderId { get; set; }
        public string OrderNumber { get; set; }
        public string AccountingCompanyId { get; set; }
        /// <summary>
        /// Enums here are nullable, so a missing status, type or priority stays null instead of
        /// taking the zero member.
        /// </summary>
        public PurchaseOrderStatus? OrderStatus { get; set; }
        public PurchaseOrderType? OrderType { get; set; }
        public string OrderCurrency { get; set; }
        public decimal? OrderBalanceAmount { get; set; }
        public decimal? OrderBalanceAmountBaseCurrency { get; set; }
        public decimal? OrderAmount { get; set; }
        public DateTime? OrderDate { get; set; }
        public DateTime? OrderDateReceived { get; set; }
        public DateTime? OrderDateSupplierDelivered { get; set; }
        public string SupplierName { get; set; }
        /// <summary>
        /// InvoiceCount is the only non-nullable number here and reads 0 when unset;
        /// IsAccountFromChart likewise reads false.
        /// </summary>
        public int InvoiceCount { get; set; }
        public PurchaseOrderPriority? OrderPriority { get; set; }
        public string VesselName { get; set; }
        public string OrderAccId { get; set; }
        public DateTime? OrderDateExpectDelivery { get; set; }
    }
}
