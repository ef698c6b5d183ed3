/*
 * Describes one purchase order considered for accrual: its ids, company, and nullable status, type
 * and priority enums. It also holds the currency, balance and amount figures, order, received,
 * delivered and expected-delivery dates, and the supplier name. It adds the number of linked
 * invoices and a flag for whether its account comes from the chart.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class AccrualOrderDetail
    {
        [DataMember]
        public bool IsAccountFromChart { get; set; }

        [DataMember]
        public string OrderId { get; set; }

        [DataMember]
        public string OrderNumber { get; set; }

        [DataMember]
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// The enum members are nullable, so an order with no status, type or priority set carries
        /// null rather than the enum's zero value.
        /// </summary>
        [DataMember]
        public PurchaseOrderStatus? OrderStatus { get; set; }

        [DataMember]
        public PurchaseOrderType? OrderType { get; set; }

        [DataMember]
        public string OrderCurrency { get; set; }

        [DataMember]
        public decimal? OrderBalanceAmount { get; set; }

        [DataMember]
        public decimal? OrderBalanceAmountBaseCurrency { get; set; }

        [DataMember]
        public decimal? OrderAmount { get; set; }

        [DataMember]
        public DateTime? OrderDate { get; set; }

        [DataMember]
        public DateTime? OrderDateReceived { get; set; }

        [DataMember]
        public DateTime? OrderDateSupplierDelivered { get; set; }

        [DataMember]
        public string SupplierName { get; set; }

        /// <summary>
        /// Non-nullable, so an order with no invoices reports 0.
        /// </summary>
        [DataMember]
        public int InvoiceCount { get; set; }

        [DataMember]
        public PurchaseOrderPriority? OrderPriority { get; set; }

        [DataMember]
        public DateTime? OrderDateExpectDelivery { get; set; }
    }
}
