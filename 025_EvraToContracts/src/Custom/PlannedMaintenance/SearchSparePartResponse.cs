/*
 * Holds one spare part as a data contract. It carries identifiers, criticality flags, stock
 * thresholds, stock split into new, reconditioned and used values, catalogue data, and nested
 * lists of storage locations and mapped components. MappedComponentsCount, PendingSparesCount and
 * TotalAllocatedQuantity are plain ints that read as 0 when absent. Most stock figures are
 * nullable, so missing data stays null. Every property is a [DataMember] named after the property.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class SearchSparePartResponse
    {
        [DataMember]
        public string VivId { get; set; }

        [DataMember]
        public string ParId { get; set; }
        [DataMember]
        public string VesId { get; set; }

        [DataMember]
        public string VesselInventoryName { get; set; }

        [DataMember]
        public bool? IsConsumable { get; set; }

        [DataMember]
        public bool? IsTechnicalCritical { get; set; }

        [DataMember]
        public bool? IsOperationalCritical { get; set; }
        [DataMember]
        public bool? IsDangerousGoods { get; set; }

        /// <summary>
        /// A plain count kept apart from MappedComponents below; nothing in this type keeps it
        /// equal to that list's length.
        /// </summary>
        [DataMember]
        public int MappedComponentsCount { get; set; }

        [DataMember]
        public bool? IsCertificateRequired { get; set; }

        [DataMember]
        public string MakerReferenceNumber { get; set; }

        [DataMember]
        public string DrawingPosition { get; set; }

        [DataMember]
        public string PlateSheetNumber { get; set; }

        [DataMember]
        public string MeasurementUnit { get; set; }
        /// <summary>
        /// MinimumStock, TechnicalMinimumStock, OperationalMinimumStock and MinimumReorderLevel are
        /// separate nullable thresholds, and none is computed from the others here.
        /// </summary>
        [DataMember]
        public int? MinimumStock { get; set; }

        [DataMember]
        public int? TechnicalMinimumStock { get; set; }

        [DataMember]
        public int? OperationalMinimumStock { get; set; }

        [DataMember]
        public int? RecommendedROB { get; set; }

        [DataMember]
        public int? RemainingOnBoard { get; set; }

        [DataMember]
        public bool? IsCritical { get; set; }

        [DataMember]
        public decimal? EstimatedPrice { get; set; }

        [DataMember]
        public int PendingSparesCount { get; set; }

        [DataMember]
        public int? NumberFitted { get; set; }
        [DataMember]
        public int? MinimumReorderLevel { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Null until set, since there is no initializer; its elements are VesselInventoryLocation
        /// entries.
        /// </summary>
        [DataMember]
        public List<VesselInventoryLocation> VesselInventoryLocationDetails { get; set; }

        [DataMember]
        public string ComponentName { get; set; }
        /// <summary>
        /// The new, reconditioned and used stock values are separate nullable ints;
        /// RemainingOnBoard is not derived from them in this type.
        /// </summary>
        [DataMember]
        public int? NewStockValue { get; set; }
        [DataMember]
        public int? ReconditionedStockValue { get; set; }
        [DataMember]
        public int? UsedStockValue { get; set; }

        [DataMember]
        public string PtrId { get; set; }

        [DataMember]
        public string ParentPtrId { get; set; }

        [DataMember]
        public int? RequestedQuantity { get; set; }
        [DataMember]
        public string Remark { get; set; }

        [DataMember]
        public string CatalogueItemId { get; set; }

        [DataMember]
        public string CatalogueId { get; set; }

        [DataMember]
        public string CatalogueName { get; set; }

        /// <summary>
        /// A single string here, whereas OrderLineDetail.Suppliers is a list of strings.
        /// </summary>
        [DataMember]
        public string Suppliers { get; set; }

        [DataMember]
        public int TotalAllocatedQuantity { get; set; }

        /// <summary>
        /// Null until set; holds the mapped component entries themselves, alongside the separate
        /// MappedComponentsCount.
        /// </summary>
        [DataMember]
        public List<VesselInventoryEquip> MappedComponents { get; set; }

        [DataMember]
        public string OperationalImpactName { get; set; }

        [DataMember]
        public string OperationalImpactDesc { get; set; }

    }
}
