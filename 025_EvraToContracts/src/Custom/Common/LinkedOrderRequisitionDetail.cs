/*
 * Summarises one purchase order linked to another record as a WCF data contract: ids, number and
 * title, type, priority, status, department, expected port, and the requested, order and
 * expected-delivery dates.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class LinkedOrderRequisitionDetail
    {
        [DataMember]
        public PurchaseOrderPriority? PurchaseOrderPriority { get; set; }
		
        [DataMember]
        public string VmaId { get; set; }
		
        [DataMember]
        public string CoyId { get; set; }
		
        [DataMember]
        public string OrderNumber { get; set; }
		
        [DataMember]
        public string OrderId { get; set; }
		
        [DataMember]
        public string OrderTitle { get; set; }
		
        /// <summary>
        /// Unlike priority and status, the order type is not nullable, so an unset value is sent as
        /// the enum's zero value rather than as null.
        /// </summary>
        [DataMember]
        public PurchaseOrderType OrderType { get; set; }
		
        /// <summary>
        /// Every date here is nullable, so a missing date travels as null.
        /// </summary>
        [DataMember]
        public DateTime? RequestedDate { get; set; }
		
        [DataMember]
        public DateTime? OrderDate { get; set; }
		
        [DataMember]
        public string DepartmentShortCode { get; set; }
		
        [DataMember]
        public string Department { get; set; }
		
        [DataMember]
        public string ExpectedPort { get; set; }
		
        [DataMember]
        public DateTime? ExpectedDeliveryDate { get; set; }
		
        [DataMember]
        public PurchaseOrderStatus? Status { get; set; }
		
        [DataMember]
        public string PtrId { get; set; }
		
        [DataMember]
        public string PgrId { get; set; }
		
        [DataMember]
        public string AccountId { get; set; }

        [DataMember]
        public string SourceId { get; set; }
    }
}
