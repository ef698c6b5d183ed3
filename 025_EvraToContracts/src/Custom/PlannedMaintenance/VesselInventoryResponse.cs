/*
 * Data contract for one vessel inventory result row. It flattens component details, part
 * descriptors, stock thresholds and quantities, critical flags, pricing, order line data,
 * dangerous-goods flags, a warranty date and catalogue information into one object. Nearly every
 * value is nullable, so a null means the source had no value, not zero or false. Wire names come
 * from the property names as written, so renaming any property changes the contract that both
 * sides share.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class VesselInventoryResponse
    {
        [DataMember]
        public string ComponentId { get; set; }

        [DataMember]
        public string ComponentName { get; set; }

        [DataMember]
        public string ComponentMaker { get; set; }

        /// <summary>
        /// Serialized under this exact name, so any change to the spelling changes the contract.
        /// </summary>
        [DataMember]
        public string ComponentPostion { get; set; }

        [DataMember]
        public string ComponentClassCode { get; set; }

        [DataMember]
        public string VesselInventoryId { get; set; }

        [DataMember]
        public string PartName { get; set; }

        [DataMember]
        public string MakerReferenceNumber { get; set; }

        [DataMember]
        public string DrawingPosition { get; set; }

        [DataMember]
        public string PlateSheetNumber { get; set; }

        [DataMember]
        public string MeasurUnit { get; set; }

        /// <summary>
        /// IsCritical is a separate member from IsTechnicalCritical and IsOperationalCritical
        /// further down. Nothing in this class links them.
        /// </summary>
        [DataMember]
        public bool? IsCritical { get; set; }

        [DataMember]
        public int? MinimunStock { get; set; }

        [DataMember]
        public int? ReorderLevel { get; set; }

        [DataMember]
        public int? RecommendedQuantity { get; set; }

        [DataMember]
        public int? TechnicalMinimumQuantity { get; set; }

        [DataMember]
        public int? OperationalMinimumQuantity { get; set; }

        [DataMember]
        public int? QuantityROB { get; set; }

        /// <summary>
        /// These two are float? while the stock counts around them are int?, so these two can hold
        /// fractional quantities.
        /// </summary>
        [DataMember]
        public float? QuantityRequiredasPerTech { get; set; }

        [DataMember]
        public float? QuantityRequiredAsPerOPR { get; set; }

        /// <summary>
        /// decimal? for money, so amounts are exact in base ten, unlike the float fields above.
        /// </summary>
        [DataMember]
        public decimal? EstimatedPrice { get; set; }

        [DataMember]
        public decimal? LastPurchaseCost { get; set; }

        [DataMember]
        public int? PendingOrderCount { get; set; }

        [DataMember]
        public int? ExtraStock { get; set; }

        [DataMember]
        public int? NewROBQuantity { get; set; }

        [DataMember]
        public int? ReconditionedROBQuantity { get; set; }

        [DataMember]
        public bool? IsDangerousGood { get; set; }

        [DataMember]
        public string DangerousGoodType { get; set; }

        [DataMember]
        public string OrderLineId { get; set; }

        [DataMember]
        public string OrderNumber { get; set; }

        /// <summary>
        /// The only non-nullable int in this class, so an omitted value deserializes as 0 rather
        /// than null.
        /// </summary>
        [DataMember]
        public int OrderLineNumber { get; set; }

        [DataMember]
        public int? QuantityRequired { get; set; }

        [DataMember]
        public int? QuantityEnquired { get; set; }

        [DataMember]
        public bool? IsTechnicalCritical { get; set; }

        [DataMember]
        public bool? IsOperationalCritical { get; set; }

        [DataMember]
        public string ModelName { get; set; }

        [DataMember]
        public string PartId { get; set; }

        [DataMember]
        public string SystemAreaName { get; set; }

        /// <summary>
        /// Nullable DateTime, so null means no warranty date.
        /// </summary>
        [DataMember]
        public DateTime? WarrantyDate { get; set; }

        [DataMember]
        public string CatalogueItemId { get; set; }

        [DataMember]
        public string CatalogueId { get; set; }

        [DataMember]
        public string CatalogueName { get; set; }

        /// <summary>
        /// UnitCost is a string, not a decimal like EstimatedPrice, so any arithmetic on it needs
        /// parsing first.
        /// </summary>
        [DataMember]
        public string UnitCost { get; set; }

        [DataMember]
        public string Suppliers { get; set; }

        [DataMember]
        public string VlkIdCatalogSource { get; set; }

        [DataMember]
        public string CatalogItemSourceId { get; set; }

        [DataMember]
        public string BelvitoCategoryId { get; set; }
    }



}
