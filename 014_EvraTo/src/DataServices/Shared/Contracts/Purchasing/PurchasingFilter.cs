/*
 * Gathers every criterion a purchase order list is filtered, searched, sorted and grouped by into
 * one object. It carries two parallel sets of stage, status, type and priority fields, and nothing
 * in the class copies values between them, so whoever fills it and whoever reads it must agree on
 * which set is used.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The purchase order search filter: the menu item (vessel, buyer ...) the orders are listed
    /// for, the stage and the statuses, types and priorities to include, and the toggles of the
    /// side list.
    /// </summary>
    public class PurchasingFilter
    {
        public UserMenuItem MenuItem { get; set; }
        public string CoyId { get; set; }
        public string OrderNo { get; set; }
        public bool IsTrackedOrder { get; set; }
        public bool IsRequestAdditionalInfo { get; set; }
        /// <summary>
        /// Nullable, so null means no stage chosen; the Stage property further down is non-nullable
        /// and reads as the enum's value 0 when unset.
        /// </summary>
        public PurchaseOrderStage? PurchaseOrderStage { get; set; }
        /// <summary>
        /// Shares its name with its element type, which C# allows; it and Status hold the same kind
        /// of list separately.
        /// </summary>
        public List<PurchaseOrderStatus> PurchaseOrderStatus { get; set; }
        public List<PurchaseOrderType> PurchaseOrderTypes { get; set; }
        public List<PurchaseOrderPriority> PurchaseOrderPriorities { get; set; }
        public bool SearchWithFilters { get; set; }
        public string OrderNumberType { get; set; }
        public string VesselId { get; set; }
        public bool BuyerOrders { get; set; }
        public bool IsAuthorisationPendingOrder { get; set; }
        public bool IsNonConfirmedOrder { get; set; }
        public bool IsShowOverdueOrder { get; set; }
        public bool IsDryDock { get; set; }
        public bool IsRollingPO { get; set; }
        public IEnumerable<PurchaseOrderStatus> Status { get; set; }
        public IEnumerable<PurchaseOrderPriority> Priority { get; set; }
        public IEnumerable<PurchaseOrderType> Type { get; set; }
        public PurchaseOrderStage Stage { get; set; }
        public string SearchString { get; set; }
        public PagingSortsFieldCore SortDetail { get; set; }
        public PagingGroupsFieldCore GroupDetail { get; set; }
    }
}
