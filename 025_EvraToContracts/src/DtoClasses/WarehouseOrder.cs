/*
 * Holds one warehouse order with its number, name, dates and status, plus nested Company and
 * Vessel objects next to their CmpId and VesId strings, as a serializable contract without logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.Contracts.DtoClasses.WarehouseOrderTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class WarehouseOrder
    {
        [StringLength(12)]
        [DataMember(Order=11)]
        public string CmpId { get; set; }

        /// <summary>
        /// Company and CmpId are separate members, and nothing here keeps them in step.
        /// </summary>
        [DataMember(Order=10)]
        public WarehouseOrderTypes.Company Company { get; set; }

        /// <summary>
        /// CoyId is the key while the Required OrdId is not, and on the wire OrdOrderNo (Order 2)
        /// and OrdId (3) follow it.
        /// </summary>
        [Key]
        [StringLength(4)]
        [DataMember(Order=1)]
        public string CoyId { get; set; }

        [DataMember(Order=9)]
        public System.DateTime? OrdDateExpectDelivery { get; set; }

        [Required]
        [StringLength(12)]
        [DataMember(Order=3)]
        public string OrdId { get; set; }

        [DataMember(Order=7)]
        public System.DateTime? OrdOrderDate { get; set; }

        [StringLength(250)]
        [DataMember(Order=4)]
        public string OrdOrderName { get; set; }

        [Required]
        [StringLength(15)]
        [DataMember(Order=2)]
        public string OrdOrderNo { get; set; }

        /// <summary>
        /// OrdStatus is an enum and so a value type, meaning Required always passes and any
        /// integer, including one with no named member, can be set.
        /// </summary>
        [Required]
        [DataMember(Order=8)]
        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus OrdStatus { get; set; }

        [StringLength(12)]
        [DataMember(Order=5)]
        public string VesId { get; set; }

        [DataMember(Order=6)]
        public WarehouseOrderTypes.Vessel Vessel { get; set; }
    }
}
