/*
 * Describes one line of a split order: inventory and equipment ids, requested and enquired
 * quantities as plain ints, and the supplier's price, discount and lead time.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class SmartSplitOrderlineDetail
    {
        [DataMember]
        public string VesselInventoryId { get; set; }
        
        [DataMember]
        public string EquipmentId { get; set; }
        
        [DataMember]
        public int QuantityRequested { get; set; }
        
        [DataMember]
        public int QuantityEnquired { get; set; }
        
        [DataMember]
        public string OrderLineNotes { get; set; }
        
        [DataMember]
        public int? RodRob { get; set; }
        
        [DataMember]
        public bool? CertificateReceived { get; set; }
        
        /// <summary>
        /// SupplierUnitPrice is a plain decimal and reads 0 when absent, whereas DiscountPercent
        /// and ExWorkDays are nullable, so a missing discount or lead time stays null rather than
        /// zero.
        /// </summary>
        [DataMember]
        public decimal SupplierUnitPrice { get; set; }
        
        [DataMember]
        public decimal? DiscountPercent { get; set; }
        
        [DataMember]
        public int? ExWorkDays { get; set; }
        
        [DataMember]
        public string SupplierOrderLineNotes { get; set; }

    }
}
