using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Header fields of an entity order.
    /// </summary>
    public class EntityOrderHeaderDetail
    {
        /// <summary>
        /// Entity Accounting Company Id
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Order Number
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Order Notes
        /// </summary>
        public string OrderNotes { get; set; }

        /// <summary>
        /// Order Tittle
        /// </summary>
        public string OrderTitle { get; set; }

        /// <summary>
        /// Account Code
        /// </summary>
        public string AccId { get; set; }
        /// <summary>
        /// Account Description
        /// </summary>
        public string AccDescription { get; set; }

        /// <summary>
        /// Entity Order Status
        /// </summary>
        public string EosId { get; set; }
        /// <summary>
        /// Order Stage - PA, AI, PO, BR, BP, AP, Rejected by Purchaser
        /// </summary>
        public string PsoId { get; set; }

        /// <summary>
        /// Order PriorityId - Urgent, Normal, economyand researchs- defauluted to Normal
        /// </summary>
        public string PatIdPriority { get; set; }
        /// <summary>
        /// Order Type
        /// </summary>
        public string PatIdOrderType { get; set; }
        /// <summary>
        /// Expected delivery /On-board date of spare based on Vessel
        /// </summary>
        public DateTime? ExpectedDeliveryDate { get; set; }

        /// <summary>
        /// Long-term storage flag.
        /// </summary>
        public bool IsLongTermStorage { get; set; }

        /// <summary>
        /// Tracking flag, matching IsTracked on the order preview.
        /// </summary>
        public bool IsTracking { get; set; }

        /// <summary>
        /// Status before the latest change.
        /// </summary>
        public string PreviousStatus { get; set; }

        /// <summary>
        /// Auxiliary values of the order.
        /// </summary>
        public AuxiliaryDetail AuxiliaryDetail { get; set; }

        /// <summary>
        /// Date the purchase order was confirmed; null before that.
        /// </summary>
        public DateTime? POConfirmationDate { get; set; }

        /// <summary>
        /// Sop id; SopDesc holds its text.
        /// </summary>
        public string SopId { get; set; }

        /// <summary>
        /// Description of SopId.
        /// </summary>
        public string SopDesc { get; set; }
    }
}
