/*
 * Describes one purchase order line in a spare part's purchase history, with order identity, type,
 * status, priority, quantities, requisition and delivery dates, account, department and port
 * details.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    using System;

    public class SparePurchaseHistory
    {
        #region Props
        public string OrdId { get; set; }
        
        public string CoyId { get; set; }

        public string OrderNumber { get; set; }

        public string PurchaseOrderType { get; set; }

        public string PurchaseOrderStatus { get; set; }

        public string OrderName { get; set; }

        /// <summary>
        /// The quantity fields are all nullable ints, so a missing quantity stays null rather than
        /// reading 0.
        /// </summary>
        public int? DisplayOrderQuantity { get; set; }
        public int? OrderQuantity { get; set; }

        public int? ReceivedQuantity { get; set; }

        public int? RequestedQuantity { get; set; }

        public int? EnquiredQuantity { get; set; }

        public DateTime? RequisitionDate { get; set; }

        public string ExpectedDeliveryPort { get; set; }

        /// <summary>
        /// ExpectDeliveryDate, OrderReceivedDate, OrderDate, RequisitionDate and RequestedDate are
        /// nullable and stay null when not set.
        /// </summary>
        public DateTime? ExpectDeliveryDate { get; set; }

        public DateTime? OrderReceivedDate { get; set; }

        public DateTime? OrderDate { get; set; }

        public string AccountId { get; set; }

        public string AccountCodeDescription { get; set; }

        public string DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public string ReceivedAtPort { get; set; }

        public DateTime? RequestedDate { get; set; }

        public string FreightOrderNumber { get; set; }

        public string CertificateStatus { get; set; }

        public string PurchaseOrderPriority { get; set; }

        /// <summary>
        /// Component Id (PgrId)
        /// </summary>
        public string ComponentId { get; set; }

        /// <summary>
        /// System Area Id(PgrId)
        /// </summary>
        public string SystemAreaId { get; set; }

        public string OrderLineId { get; set; }

        /// <summary>
        /// DocAttachmentCount is the only non-nullable count here and reads 0 when unset.
        /// </summary>
        public int DocAttachmentCount { get; set; }
        #endregion
    }
}
