/*
 * Plain data holder for one linked purchase order's header values, mixing enum-typed priority,
 * type and status with string codes, dates, cost and a line count, and no logic of its own.
 */
using EvraTo.Framework.Common.Model.BaseContracts;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;

namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class LinkedOrderRequisitionDetail
    {
        #region Purchase order Details

        /// <summary>
        /// Nullable, so an order can carry no priority; the property shares its name with its enum
        /// type.
        /// </summary>
        public PurchaseOrderPriority ? PurchaseOrderPriority { get; set; }
        public string VmaId { get; set; }
        public string CoyId { get; set; }
        public string OrderNumber { get; set; }
        public string OrderId { get; set; }
        public string OrderTitle { get; set; }
        /// <summary>
        /// OrderType is not nullable, so an unset value is the enum's default, whereas Status below
        /// may be null.
        /// </summary>
        public PurchaseOrderType OrderType { get; set; }
        public System.DateTime? RequestedDate { get; set; }
        public System.DateTime? OrderDate { get; set; }
        public string DepartmentShortCode { get; set; }
        public string Department { get; set; }
        public string ExpectedPort { get; set; }
        public System.DateTime? ExpectedDeliveryDate { get; set; }
        public PurchaseOrderStatus? Status { get; set; }
        public string PtrId { get; set; }
        public string PgrId { get; set; }
        public string StatusCode { get; set; }
        /// <summary>
        /// A non-nullable decimal, so a missing cost reads as 0; the currency sits in a separate
        /// string.
        /// </summary>
        public decimal OrderCost { get; set; }
        public int OrderLinesCount { get; set; }
        public string Currency { get; set; }
        public string VmaSourcePkId { get; set; }
        public string VmaRelatedPkId { get; set; }

        #endregion
    }
}
