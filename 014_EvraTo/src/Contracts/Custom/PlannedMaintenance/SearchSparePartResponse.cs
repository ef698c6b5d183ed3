using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// To bind Search Spare part response
    /// </summary>
    public class SearchSparePartResponse
    {
        /// <summary>
        /// To bind VivId
        /// </summary>
        public string VivId { get; set; }

        /// <summary>
        /// To bind ParId
        /// </summary>
        public string ParId { get; set; }

        /// <summary>
        /// To bind VesId
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// To bind VesselInventoryName
        /// </summary>
        public string VesselInventoryName { get; set; }

        /// <summary>
        /// To bind IsConsumable
        /// </summary>
        public bool? IsConsumable { get; set; }

        /// <summary>
        /// To bind IsTechnicalCritical
        /// </summary>
        public bool? IsTechnicalCritical { get; set; }

        /// <summary>
        /// To bind IsOperationalCritical
        /// </summary>
        public bool? IsOperationalCritical { get; set; }

        /// <summary>
        /// To bind IsDangerousGoods
        /// </summary>
        public bool? IsDangerousGoods { get; set; }

        /// <summary>
        /// To bind MappedComponentsCount
        /// </summary>
        public int MappedComponentsCount { get; set; }

        /// <summary>
        /// To bind IsCertificateRequired
        /// </summary>
        public bool? IsCertificateRequired { get; set; }

        /// <summary>
        /// To bind MakerReferenceNumber
        /// </summary>
        public string MakerReferenceNumber { get; set; }

        /// <summary>
        /// To bind DrawingPosition
        /// </summary>
        public string DrawingPosition { get; set; }
        /// <summary>
        /// To bind PlateSheetNumber
        /// </summary>
        public string PlateSheetNumber { get; set; }
        /// <summary>
        /// To bind MeasurementUnit
        /// </summary>
        public string MeasurementUnit { get; set; }

        /// <summary>
        /// To bind MinimumStock
        /// </summary>
        public int? MinimumStock { get; set; }

        /// <summary>
        /// To bind TechnicalMinimumStock
        /// </summary>
        public int? TechnicalMinimumStock { get; set; }

        /// <summary>
        /// To bind OperationalMinimumStock
        /// </summary>
        public int? OperationalMinimumStock { get; set; }

        /// <summary>
        /// To bind RecommendedROB
        /// </summary>
        public int? RecommendedROB { get; set; }

        /// <summary>
        /// To bind RemainingOnBoard
        /// </summary>
        public int? RemainingOnBoard { get; set; }

        /// <summary>
        /// To bind IsCritical
        /// </summary>
        public bool? IsCritical { get; set; }

        /// <summary>
        /// To bind EstimatedPrice
        /// </summary>
        public decimal? EstimatedPrice { get; set; }

        /// <summary>
        /// To bind PendingSparesCount
        /// </summary>
        public int PendingSparesCount { get; set; }

        /// <summary>
        /// To bind NumberFitted
        /// </summary>
        public int? NumberFitted { get; set; }

        /// <summary>
        /// To bind MinimumReorderLevel
        /// </summary>
        public int? MinimumReorderLevel { get; set; }

        /// <summary>
        /// To bind IsDeleted
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// To bind VesselInventoryLocationDetails
        /// </summary>
        public List<VesselInventoryLocation> VesselInventoryLocationDetails { get; set; }

        /// <summary>
        /// To bind Component Name
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// To bind New Stock Value
        /// </summary>
        public int? NewStockValue { get; set; }

        /// <summary>
        /// To bind Reconditioned Stock Value
        /// </summary>
        public int? ReconditionedStockValue { get; set; }

        /// <summary>
        /// To bind Used Stock Value
        /// </summary>
        public int? UsedStockValue { get; set; }

        /// <summary>
        /// To bind Ptr Id
        /// </summary>
        public string PtrId { get; set; }

        /// <summary>
        /// To bind Parent Part
        /// </summary>
        public string ParentPtrId { get; set; }

        /// <summary>
        /// To bind Requested Quantity
        /// </summary>
        public int? RequestedQuantity { get; set; }

        /// <summary>
        /// To bind Remark
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// The catalogue fields have no summary binding and are plain strings. They are null when
        /// the spare comes back without catalogue data.
        /// </summary>
        public string CatalogueItemId { get; set; }

        /// <summary>
        /// Goes with CatalogueItemId. Fill CatalogueId, CatalogueName and CatalogueItemId from the
        /// same catalogue entry so the three stay consistent.
        /// </summary>
        public string CatalogueId { get; set; }
        
        public string CatalogueName { get; set; }

        /// <summary>
        /// A single string, unlike the list properties in this class, so it cannot be iterated as
        /// separate suppliers.
        /// </summary>
        public string Suppliers { get; set; }
        
        /// <summary>
        /// To bind TotalAllocatedQuantity
        /// </summary>
        public int TotalAllocatedQuantity { get; set; }

        /// <summary>
        /// To bind MappedComponents
        /// </summary>
        public List<VesselInventoryEquip> MappedComponents { get; set; }
        
        /// <summary>
        /// MappedComponentsCount above is a separate int from the MappedComponents list. Nothing
        /// here keeps the count equal to the list length, and the list is null when not filled.
        /// </summary>
        public string OperationalImpactName { get; set; }

        /// <summary>
        /// Stock figures such as RemainingOnBoard and MinimumStock are nullable, so null means no
        /// figure, not zero. TotalAllocatedQuantity and PendingSparesCount are plain ints and read
        /// as 0 when absent.
        /// </summary>
        public string OperationalImpactDesc { get; set; }

        /// <summary>
        /// Consumable, Community or Portable
        /// </summary>
        public string PartType { get; set; }
    }
}
