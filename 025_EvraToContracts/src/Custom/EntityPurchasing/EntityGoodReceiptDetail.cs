/*
 * Carries goods-receipt data for one order line as a data contract, with quantities, quality
 * flags, prices and a list of EntityInventoryLocation entries. Quantities are plain ints except
 * ItemDamagedQty, so most of them read 0 when omitted.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class EntityGoodReceiptDetail
    {
        [DataMember]
        public string OrderLineId { get; set; }
        /// <summary>
        /// ReceivedDate is non-nullable, so an omitted value becomes DateTime.MinValue, unlike the
        /// nullable WarrantyDate.
        /// </summary>
        [DataMember]
        public DateTime ReceivedDate { get; set; }
        [DataMember]
        public bool PoorQuality { get; set; }
        /// <summary>
        /// CertificateReceived is nullable, so it can hold an unknown state besides true and false,
        /// unlike the other flags here.
        /// </summary>
        [DataMember]
        public bool? CertificateReceived { get; set; }
        [DataMember]
        public bool IncorrectItem { get; set; }
        [DataMember]
        public int ReceivedQuantity { get; set; }
        /// <summary>
        /// Each EntityInventoryLocation has its own ReceivedQuantity. That property is not a
        /// DataMember, so it does not travel with this list.
        /// </summary>
        [DataMember]
        public List<EntityInventoryLocation> InventoryLocations { get; set; }
        [DataMember]
        public int OrderedQuantity { get; set; }
        [DataMember]
        public string EpiId { get; set; }
        [DataMember]
        public int PackingQuality { get; set; }
        [DataMember]
        public int? ItemDamagedQty { get; set; }
        [DataMember]
        public bool IsItemRejected { get; set; }
        [DataMember]
        public string DamagedQtyRemark { get; set; }
        [DataMember]
        public bool IsServiceOrderLine { get; set; }
        [DataMember]
        public int UsedQuantity { get; set; }
        [DataMember]
        public string EppId { get; set; }
        [DataMember]
        public DateTime? WarrantyDate { get; set; }
        [DataMember]
        public int PreviouslyReceivedQuantity { get; set; }
        /// <summary>
        /// Both received prices are nullable and independent; the contract does not compute the
        /// total from the unit price and quantity.
        /// </summary>
        [DataMember]
        public decimal? ReceivedUnitPrice { get; set; }
        [DataMember]
        public decimal? ReceivedTotalPrice { get; set; }
    }
}
