/*
 * One order row for a budget view with title, date, local and base amounts, currency id, and
 * status and priority enums.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class VesBudgetOrderDetail
    {
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public string OrderTitle { get; set; }
        public DateTime? OrderDate { get; set; }
        public decimal? LocalCost { get; set; }
        public string OrdCurId { get; set; }
        public decimal? OrdBaseAmount { get; set; }
        public decimal? InvBaseTotal { get; set; }
        /// <summary>
        /// Both enums are nullable, so an order with no status or priority is null rather than the
        /// enum's zero value.
        /// </summary>
        public PurchaseOrderStatus? OrderStatus { get; set; }
        public PurchaseOrderPriority? OrderPriority { get; set; }
    }
}
