/*
 * One purchase order row for accruals: order id, number, status and type enums from the purchasing
 * enumerations, currency, amounts, three nullable dates, supplier name and invoice count. The
 * non-nullable members (IsAccountFromChart, the status and type enums, and InvoiceCount) read as
 * false, the zero value or 0 when omitted.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class EntityAccrualOrderDetail
    {
        [DataMember]
        public bool IsAccountFromChart { get; set; }

        [DataMember]
        public string OrderId { get; set; }

        [DataMember]
        public string OrderNumber { get; set; }

        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public EntityPurchaseOrderStatus OrderStatus { get; set; }

        [DataMember]
        public EntityPurchaseOrderType OrderType { get; set; }

        [DataMember]
        public string OrderCurrency { get; set; }

        /// <summary>
        /// OrderBalanceAmount and its base-currency counterpart are separate nullable values, and
        /// nothing here converts between them.
        /// </summary>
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

        [DataMember]
        public int InvoiceCount { get; set; }

        /// <summary>
        /// The only nullable enum here, so it alone can be absent rather than holding its zero
        /// value.
        /// </summary>
        [DataMember]
        public EntityPurchaseOrderPriority? OrderPriority { get; set; }
    }
}
