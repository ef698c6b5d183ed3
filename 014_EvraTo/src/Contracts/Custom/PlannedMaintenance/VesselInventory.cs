/*
 * Holds one vessel inventory item as a plain property bag with no behaviour. It carries identity
 * and catalogue ids, stock thresholds, cost figures, shipping and hazard data, weight, volume and
 * shelf-life values, and rental and serial-tracking data. Its lists hold related records:
 * alternative part numbers, mapped components, locations, barcodes and serial-number entries. Any
 * rule about which fields must be filled together is kept by the code that builds or reads this
 * object.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class VesselInventory
    {
        public string VivId { get; set; }
        public string VesId { get; set; }
        public string ParId { get; set; }
        /// <summary>
        /// This is a plain bool, like IsSpareImageAvailable, IsDeleted, IsRented and
        /// TrackSerialNumber, so when it is never set it reads as false and cannot be told apart
        /// from an explicit false.
        /// </summary>
        public bool IsConsumable { get; set; }
        public string VesselInventoryName { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string DrawingPosition { get; set; }
        public string PlateSheetNumber { get; set; }
        /// <summary>
        /// Nullable flags such as this one keep three states, with null meaning no value was given.
        /// </summary>
        public bool? IsCertificateRequired { get; set; }
        public string CertificateName { get; set; }
        public bool? IsDangerousGoods { get; set; }
        public string DangerousGoods { get; set; }
        public string DglId { get; set; }
        public string HarmonizedNumber { get; set; }
        public decimal? HarmonizedWeight { get; set; }
        public decimal? EstimatedCost { get; set; }
        public DateTime? LastPurchaseDate { get; set; }
        public decimal? AverageCost { get; set; }
        public bool? IncludeInStockReport { get; set; }
        public string Comments { get; set; }
        /// <summary>
        /// Stock figures here are nullable whole numbers, so fractional quantities cannot be held
        /// and a missing figure stays null rather than zero.
        /// </summary>
        public int? RemainingOnBoard { get; set; }
        public string MeasurementUnit { get; set; }
        public bool? IsCritical { get; set; }
        public int? MinimumStock { get; set; }
        public int? RecommendedROB { get; set; }
        public bool? IsTechnicalCritical { get; set; }
        public int? TechnicalMinimumStock { get; set; }
        public bool? IsOperationalCritical { get; set; }
        public int? OperationalMinimumStock { get; set; }
        public int? MinimumReorderLevel { get; set; }
        public int? MaximumReorderLevel { get; set; }
        public bool IsSpareImageAvailable { get; set; }
        /// <summary>
        /// The list properties have no initializer, so each is null until assigned and must be
        /// checked before iterating.
        /// </summary>
        public List<AlternativePartNumber> AlternativePartNumberDetails { get; set; }
        public List<VesselInventoryEquip> MappedComponents { get; set; }
        public List<VesselInventoryLocation> VesselInventoryLocationDetails { get; set; }
        public List<InventoryBarcode> InventoryBarcodes { get; set; }
        public bool IsDeleted { get; set; }
        public string CatalogueItemId { get; set; }
        public string CatalogueName { get; set; }
        /// <summary>
        /// This holds a list of decimals rather than one value, so a caller that needs a single
        /// cost must choose an entry.
        /// </summary>
        public List<decimal> BaseUnitCost { get; set; }
        public decimal? Weight { get; set; }
        public string WeightMeasurementUnitId { get; set; }
        public decimal? Volume { get; set; }
        public string VolumeMeasuementUnitId { get; set; }
        /// <summary>
        /// The integer carries no unit of its own and is read together with ShelfLifeDurationUnit
        /// and MlaIdShelfLifeDuration.
        /// </summary>
        public int? ShelfLifeDuration { get; set; }
        public string MlaIdShelfLifeDuration { get; set; }
        public string ShelfLifeDurationUnit { get; set; }
        public int? LeadDays { get; set; }
        public int? ConsumptionRate { get; set; }
        public int? AverageLeadTimeInDays { get; set; }
        public string PartTypeId { get; set; }
        public bool IsRented { get; set; }
        public bool TrackSerialNumber { get; set; }
        public string RentedCompanyName { get; set; }
        /// <summary>
        /// This list sits beside the TrackSerialNumber flag, but nothing in this class keeps the
        /// two consistent.
        /// </summary>
        public List<SpareSerialNumberDetailResponse> UniqueIdentifiers { get; set; }
        public string RentedCompanyId { get; set; }

        public string EncIdRefrigerantType { get; set; }

        public string SubstanceName { get; set; }
        public string VlkIdCatalogSource { get; set; }
        public string CatalogItemSourceId { get; set; }
        public string MlaIdOperationType { get; set; }
        /// <summary>
        /// These strings sit beside PartTypeId, MlaIdOperationType and the IsCritical flags, and
        /// nothing here keeps the text and id forms in step.
        /// </summary>
        public string PartType { get; set; }
        public string OperationType { get; set; }
        public string Critical { get; set; }
    }
}
