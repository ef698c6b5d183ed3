/*
 * Data contract of filters for searching vessel purchase orders. The filters are vessel and area,
 * order stage, a list of statuses, title text with a full-text switch, order type, supplier,
 * account, a date range, order number, urgency, certificate status and a dry-dock flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class VesselOrderSearchRequest
    {
        [DataMember]
        public string VesselId { get; set; }

        [DataMember]
        public string TopSystemAreaId { get; set; }

        [DataMember]
        public string PgrId { get; set; }

        [DataMember]
        public string PtrId { get; set; }

        [DataMember]
        public PurchaseOrderStage? PurchaseOrderStage { get; set; }

        /// <summary>
        /// A list, so several statuses can be requested at once. It is null unless the sender sets
        /// it.
        /// </summary>
        [DataMember]
        public List<PurchaseOrderStatus> PurchaseOrderStatus { get; set; }

        [DataMember]
        public string OrderTitle { get; set; }

        [DataMember]
        public bool IsFullTextSearch { get; set; }

        [DataMember]
        public PurchaseOrderType? PurchaseOrderType { get; set; }

        [DataMember]
        public string SupplierId { get; set; }

        [DataMember]
        public string AccountId { get; set; }

        /// <summary>
        /// Both ends of the date range are optional and are set independently.
        /// </summary>
        [DataMember]
        public DateTime? OrderFromDate { get; set; }

        [DataMember]
        public DateTime? OrderToDate { get; set; }

        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string OrderNumber { get; set; }

        [DataMember]
        public int UrgentOrder { get; set; }

        /// <summary>
        /// A non-nullable enum, so when it is omitted it takes its default value, 0.
        /// </summary>
        [DataMember]
        public OrderCertificateStatus CertificateStatus { get; set; }

        [DataMember]
        public int? PMSLandingOrderCountType { get; set; }

        [DataMember]
        public bool ApplicableForDryDock { get; set; }
    }
}
