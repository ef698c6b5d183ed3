/*
 * Describes one purchase order for the stock item EpiId, with status, type, priority, department
 * and account code, its requested, enquired, ordered, received and displayed quantities, matching
 * dates, and receipt totals.
 */
using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityStockPurchaseOrderDetail
    {
        public string AccountingCompanyId { get; set; }

        public string OrderNumber { get; set; }

        public string EpiId { get; set; }

        public string PsoId { get; set; }

        public string PsoDescription { get; set; }

        public string OrderName { get; set; }

        public string PatIdOrderType { get; set; }

        public string OrderTypeDescription { get; set; }

        public string PatIdOrderPriority { get; set; }

        public string DepId { get; set; }

        public string DepDescription { get; set; }

        public string AccountCode { get; set; }

        public string AccountCodeDescription { get; set; }

        public int? OrderedQuantity { get; set; }

        public int? EnquiredQuantity { get; set; }

        public int? RequestedQuantity { get; set; }

        public int? ReceivedQuantity { get; set; }

        /// <summary>
        /// DisplayOrderQuantity is its own property, not derived here from the other quantities.
        /// </summary>
        public int? DisplayOrderQuantity { get; set; }

        public DateTime? RequestedDate { get; set; }

        public DateTime? OrderedDate { get; set; }

        public DateTime? ExpectedDeliveryDate { get; set; }

        public DateTime? ReceivedDate { get; set; }

        /// <summary>
        /// CountOfReceipts is a non-nullable int that reads 0 when unset, while
        /// SumOfAmountsOfReceipts is nullable and stays null.
        /// </summary>
        public int CountOfReceipts { get; set; }

        public decimal? SumOfAmountsOfReceipts { get; set; }

        public string OrderCurId { get; set; }
    }
}
