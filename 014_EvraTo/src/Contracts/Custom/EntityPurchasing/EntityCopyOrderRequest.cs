using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Copies an order, optionally into another accounting company and with only some lines.
    /// </summary>
    public class EntityCopyOrderRequest
    {
        /// <summary>
        /// Source Order Accountings Company Id
        /// </summary>
        public string SourceAccountingCompanyId { get; set; }
        /// <summary>
        /// Source Order No
        /// </summary>
        public string SourceOrderNumber { get; set; }
        /// <summary>
        /// Destination Order Accountings Company Id
        /// </summary>
        public string DestinationAccountingCompanyId { get; set; }
        /// <summary>
        /// Account Id - default to source order.
        /// </summary>
        public string AccountId { get; set; }

        /// <summary>
        /// Notes for the new order.
        /// </summary>
        public string OrderNotes { get; set; }
        /// <summary>
        /// If Order Lines are not specified then all order lines are copied.
        /// </summary>
        public List<EntityOrderLineDetail> OrderLineDetails { get; set; }
        /// <summary>
        /// Default to source order
        /// </summary>
        public string OrderName { get; set; }
        /// <summary>
        /// Order Type - Default must be set.
        /// </summary>
        public string OrderType { get; set; }
        /// <summary>
        /// Project Code - default to source order.
        /// </summary>
        public string ProjectId { get; set; }
        /// <summary>
        /// Expected Delivery Date
        /// </summary>
        public DateTime ExpectedDeliveryDate { get; set; }

        /// <summary>
        /// Auxiliary values for the new order.
        /// </summary>
        public AuxiliaryDetail AuxiliaryDetail { get; set; }

        /// <summary>
        /// Catalogue Id
        /// </summary>
        public string CatalogueId { get; set; }

        /// <summary>
        /// Sop id for the new order.
        /// </summary>
        public string SopId { get; set; }
    }
}
