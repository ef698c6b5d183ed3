/*
 * Returns one order found by a search, with its accounting company, number, title, nullable order
 * date, status id and description, priority and type.
 */
using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntPurchSearchOrderRes
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string OrderTitle { get; set; }
        public DateTime? OrderDate { get; set; }
        public string OrderStatusId { get; set; }
        public string OrderStatusDescription { get; set; }
        public string OrderPriority { get; set; }
        public string OrderType { get; set; }
    }
}
