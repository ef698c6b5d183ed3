using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Generic Request DTO to use in Change Order Status Function
    /// </summary>
    public class ChangeEntityPurchaseOrderStatusRequest
    {
        /// <summary>
        /// Accounting company that owns the order.
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Order whose status changes; used with AccountingCompanyId.
        /// </summary>
        public string OrderNumber { get; set; }

        #region  Properties For Supply Status Change Function
        /// <summary>
        /// Identifies the Type of company to which order is being  Supplied To - Supply Status Change
        /// </summary>
        public string DeliverToCompanyTypeId { get; set; }

        /// <summary>
        /// Identifies the Internal Company Id to which order is being  Supplied To - Supply Status Change
        /// </summary>
        public string CompanyIdentifier { get; set; }

        /// <summary>
        /// Warehouse Address of the Company to which order is being  Supplied To - Supply Status Change
        /// </summary>
        public string DeliveryAddressId { get; set; }

        /// <summary>
        /// Expected Delivery Date - order (header) - Supply Status Change
        /// </summary>
        public DateTime? ExpectedDeliveryDate { get; set; }
        #endregion


        #region Properties For Sent Status Change Function
        /// <summary>
        /// Notes for Status Change
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// Transprot Mode When Order is placed.
        /// </summary>
        public string TransportMode { get; set; }
        #endregion

        #region Properties For Forwarding to Shippingcompany Status Change
        /// <summary>
        /// Stage the order moves from; PsoId_From and PsoId_To are a pair.
        /// </summary>
        public string PsoId_From { get; set; }
        /// <summary>
        /// Stage the order moves to.
        /// </summary>
        public string PsoId_To { get; set; }
        #endregion

        #region Properties For Receive Status Change
        /// <summary>
        /// Date When order is Received.
        /// </summary>
        public DateTime? ReceivedDate { get; set; }
        #endregion

        #region Properties For Shipping Status Change

        /// <summary>
        /// Total Order Weight for shipping agent
        /// </summary>
        public decimal? OrderWeight { get; set; }

        /// <summary>
        /// Total Order Pieces for shipping agent
        /// </summary>
        public int? OrderPieces { get; set; }

        /// <summary>
        /// Total Order CBM for shipping agent
        /// </summary>
        public decimal? OrderCBM { get; set; }
        #endregion

    }
}
