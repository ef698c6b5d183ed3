using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Entity Purchase Order Details
    /// </summary>
    public class EntityOrderPreview
    {
        /// <summary>
        /// Accounting Company Id
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Order Number
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Order Id
        /// </summary>
        public string EpoId { get; set; }

        /// <summary>
        /// Account Id
        /// </summary>
        public string AccountId { get; set; }

        /// <summary>
        /// Order name shown in lists; the filter's Title searches on it.
        /// </summary>
        public string OrderTitle { get; set; }
        /// <summary>
        /// Display name matching AccountingCompanyId.
        /// </summary>
        public string AccountingCompanyName { get; set; }
        /// <summary>
        /// Order Status Is For EOS
        /// </summary>
        public string EosId { get; set; }
        /// <summary>
        /// Order Status Is For EOS
        /// </summary>
        public string EosDescription { get; set; }
        /// <summary>
        /// EOS Short Code
        /// </summary>
        public string EosShortCode { get; set; }

        /// <summary>
        /// This is PO order stage
        /// </summary>
        public string PsoId { get; set; }
        /// <summary>
        /// This is PO order stage
        /// </summary>
        public string PsoName { get; set; }

        /// <summary>
        /// Order Type id
        /// </summary>
        public string PatIdOrderType { get; set; }

        /// <summary>
        /// Description matching PatIdOrderType.
        /// </summary>
        public string OrderTypeDescription { get; set; }
        /// <summary>
        /// Order Priority id
        /// </summary>
        public string PatIdOrderPriority { get; set; }

        /// <summary>
        /// Description matching PatIdOrderPriority.
        /// </summary>
        public string OrderPriorityDescription { get; set; }

        /// <summary>
        /// Null until the order has been placed.
        /// </summary>
        public DateTime? OrderDate { get; set; }
        /// <summary>
        /// Nullable; a requisition may carry no date yet.
        /// </summary>
        public DateTime? RequisitionDate { get; set; }

        /// <summary>
        /// Matches EntityPurchasingFilter.IsTrackedOrder.
        /// </summary>
        public bool IsTracked { get; set; }

        /// <summary>
        /// Expected delivery Date
        /// </summary>
        public DateTime? ReceivedDate { get; set; }

        /// <summary>
        /// Marks an order for long-term storage; false when not set.
        /// </summary>
        public bool IsLongTermStorage { get; set; }

        /// <summary>
        /// Account Description
        /// </summary>
        public string AccountDescription { get; set; }

        /// <summary>
        /// Chosen supplier; null when none is set.
        /// </summary>
        public string SupplierId { get; set; }

        /// <summary>
        /// Catalogue the order lines come from, if any.
        /// </summary>
        public string CatalogueId { get; set; }
    }
}
