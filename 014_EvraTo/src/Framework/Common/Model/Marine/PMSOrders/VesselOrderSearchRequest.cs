/*
 * Paged search criteria for a vessel's purchase orders. Orders can be filtered by top system area,
 * PgrId, PtrId, stage, a set of statuses, title text, order type, supplier, account, date range,
 * CoyId and order number, along with urgency, certificate status and dry-dock flags. The paging
 * members come from BasePagedRequest.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class VesselOrderSearchRequest : BasePagedRequest
    {
        public string VesselId { get; set; }

        public string TopSystemAreaId { get; set; }

        public string PgrId { get; set; }

        public string PtrId { get; set; }

        public PurchaseOrderStage? PurchaseOrderStage { get; set; }

        /// <summary>
        /// A list, so several statuses can be matched at once, while stage and type are single
        /// nullable values; these properties share their enum type names, which C# allows.
        /// </summary>
        public List<PurchaseOrderStatus> PurchaseOrderStatus { get; set; }

        public string OrderTitle { get; set; }

        public bool IsFullTextSearch { get; set; }

        public PurchaseOrderType? PurchaseOrderType { get; set; }

        public string SupplierId { get; set; }

        public string AccountId { get; set; }

        public DateTime? OrderFromDate { get; set; }

        public DateTime? OrderToDate { get; set; }

        public string CoyId { get; set; }

        public string OrderNumber { get; set; }

        /// <summary>
        /// An int rather than a bool; it defaults to zero.
        /// </summary>
        public int UrgentOrder { get; set; }

        /// <summary>
        /// Non-nullable enum, so when unset it holds the enum's zero value.
        /// </summary>
        public OrderCertificateStatus CertificateStatus { get; set; }

        public int? PMSLandingOrderCountType { get; set; }

        public bool ApplicableForDryDock { get; set; } = false;
        public bool IsRequestAdditionalInfo { get; set; } = false;
    }
}
