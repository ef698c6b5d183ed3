using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.Insurance
{
    /// <summary>
    /// Insurance Requisition Link Response Object
    /// </summary>
    public class InsuranceRequisitionLinkResponse
    {
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Order id
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// Company Id
        /// </summary>
        public string CoyId { get; set; }
        /// <summary>
        /// Insurance Id
        /// </summary>
        public string InsuranceId { get; set; }

        /// <summary>
        /// Order Number
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Component Id
        /// </summary>
        public string ComponentId { get; set; }

        /// <summary>
        /// System Area Id
        /// </summary>
        public string SystemAreaId { get; set; }

        /// <summary>
        /// Order Type
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public PurchaseOrderType? OrderType { get; set; }

        /// <summary>
        /// OrderPriority
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public PurchaseOrderPriority? OrderPriority { get; set; }

        /// <summary>
        /// OrderStatus
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public PurchaseOrderStatus? OrderStatus { get; set; }

        /// <summary>
        /// RequestedDate
        /// </summary>
        public DateTime? RequestedDate { get; set; }

        /// <summary>
        /// OrderedDate
        /// </summary>
        public DateTime? OrderedDate { get; set; }

        /// <summary>
        /// OrderName
        /// </summary>
        public string OrderName { get; set; }
    }
}
