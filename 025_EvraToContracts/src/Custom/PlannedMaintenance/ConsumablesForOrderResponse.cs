/*
 * Describes one consumable row for a component as a data contract, mixing string ids and names
 * with nullable flags, counts and prices. Because IsCritical, QuantityROB, EstimatedPrice,
 * LastPurchaseCost, PendingOrderCount and IsDangerousGood are nullable, a missing value stays null
 * instead of becoming false or zero. Readers must handle null for each of them.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class ConsumablesForOrderResponse
    {
        [DataMember]
        public string ComponentId { get; set; }
        
        [DataMember]
        public string ComponentName { get; set; }
        
        [DataMember]
        public string VesselInventoryId { get; set; }
        
        [DataMember]
        public string ConsumableName { get; set; }
        
        [DataMember]
        public string MakerReferenceNumber { get; set; }
        
        [DataMember]
        public string DrawingPosition { get; set; }
        
        [DataMember]
        public string MeasurUnit { get; set; }
        
        [DataMember]
        public bool? IsCritical { get; set; }
        
        [DataMember]
        public int? QuantityROB { get; set; }
        
        [DataMember]
        public decimal? EstimatedPrice { get; set; }

        [DataMember]
        public decimal? LastPurchaseCost { get; set; }
        
        [DataMember]
        public int? PendingOrderCount { get; set; }
        
        [DataMember]
        public bool? IsDangerousGood { get; set; }
        
        [DataMember]
        public string DangerousGoodType { get; set; }
        
        [DataMember]
        public string ModelName { get; set; }
        
        [DataMember]
        public string SystemAreaName { get; set; }
        
        [DataMember]
        public string CatalogueItemId { get; set; }
        
        [DataMember]
        public string CatalogueId { get; set; }
        
        [DataMember]
        public string CatalogueName { get; set; }

        /// <summary>
        /// UnitCost and Suppliers are plain strings, unlike the decimal price fields above, so any
        /// numeric use of UnitCost requires the consumer to parse it first.
        /// </summary>
        [DataMember]
        public string UnitCost { get; set; }
        
        [DataMember]
        public string Suppliers { get; set; }

    }
}
