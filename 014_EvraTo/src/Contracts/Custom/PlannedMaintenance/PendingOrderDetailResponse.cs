/*
 * Summarises one pending order: number and company, status and priority as Purchasing enums, a
 * nullable quantity and a nullable expected delivery date.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PendingOrderDetailResponse
    {
        public string OrderNumber { get; set; }

        public string CoyId { get; set; }

        /// <summary>
        /// Not nullable, so when unset it holds the enum's zero value.
        /// </summary>
        public PurchaseOrderStatus OrderStatusShortCode { get; set; }

        public int? OrderQuanity { get; set; }

        public DateTime? ExpectedDelieveryDate { get; set; }

        public PurchaseOrderPriority OrderPriority { get; set; }
    }
}
