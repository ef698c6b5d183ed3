/*
 * Response row for one inventory part offered for ordering. It combines the owning component, the
 * part's own details, stock levels and quantities, prices, dangerous-goods flags, order line
 * placement, catalogue source and whether an image exists. Most quantities are nullable ints, but
 * the two quantities required as per tech and OPR are nullable floats, so callers must handle both
 * null and fractional values.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class VesselInventoryResponse
    {
        public string ComponentId { get; set; }

        public string ComponentName { get; set; }

        public string ComponentMaker { get; set; }

        public string ComponentPostion { get; set; }

        public string ComponentClassCode { get; set; }

        public string VesselInventoryId { get; set; }

        public string PartName { get; set; }

        public string MakerReferenceNumber { get; set; }

        public string DrawingPosition { get; set; }

        public string PlateSheetNumber { get; set; }

        public string MeasurUnit { get; set; }

        public bool? IsCritical { get; set; }

        public int? MinimunStock { get; set; }

        public int? ReorderLevel { get; set; }

        public int? MaximumReorderLevel { get; set; }

        public int? RecommendedQuantity { get; set; }

        public int? TechnicalMinimumQuantity { get; set; }

        public int? OperationalMinimumQuantity { get; set; }

        /// <summary>
        /// QuantityROB sits beside NewROBQuantity and ReconditionedROBQuantity; the class does not
        /// keep them summed or in step.
        /// </summary>
        public int? QuantityROB { get; set; }

        public float? QuantityRequiredasPerTech { get; set; }

        public float? QuantityRequiredAsPerOPR { get; set; }

        public decimal? EstimatedPrice { get; set; }

        public decimal? LastPurchaseCost { get; set; }

        public int? PendingOrderCount { get; set; }

        public int? ExtraStock { get; set; }

        public int? NewROBQuantity {get;set;}

        public int? ReconditionedROBQuantity { get; set; }

        public bool? IsDangerousGood { get; set; }

        public string DangerousGoodType { get; set; }

        public string OrderLineId { get; set; }

        public string OrderNumber { get; set; }

        /// <summary>
        /// OrderLineNumber is a plain int and reads zero when not set, unlike the string
        /// OrderLineId, which stays null.
        /// </summary>
        public int OrderLineNumber { get; set; }

        public int? QuantityRequired { get; set; }

        public int? QuantityEnquired { get; set; }

        public bool? IsTechnicalCritical { get; set; }

        public bool? IsOperationalCritical { get; set; }

        public string ModelName { get; set; }

        public string PartId { get; set; }

        public string SystemAreaName { get; set; }

        public DateTime? WarrantyDate { get; set; }

        public string CatalogueItemId { get; set; }

        public string CatalogueId { get; set; }

        public string CatalogueName { get; set; }

        /// <summary>
        /// UnitCost is a string, unlike the decimal EstimatedPrice and LastPurchaseCost, so it must
        /// be parsed before any arithmetic.
        /// </summary>
        public string UnitCost { get; set; }

        /// <summary>
        /// Suppliers is a single string, not a list.
        /// </summary>
        public string Suppliers { get; set; }

        public string VlkIdCatalogSource { get; set; }

        public string CatalogItemSourceId { get; set; }

        public string BelvitoCategoryId { get; set; }

        public string PartTypeId { get; set; }
        
        public bool? PartHasImage { get; set; }

        public string OperationImpactName { get; set; }
        public string OperationImpactDesc { get; set; }
    }

}
