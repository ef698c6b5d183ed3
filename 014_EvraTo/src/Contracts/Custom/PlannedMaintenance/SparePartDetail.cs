/*
 * Gathers the details of one spare part in vessel inventory: maker references, criticality flags,
 * mapped components, locations, quantities, costs, weight, volume, shelf life and an optional
 * image.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    using System;
    using System.Collections.Generic;

    public class SparePartDetail
    {
        #region Props
        public string VivId { get; set; }

        public string VesselInventoryName { get; set; }

        public string MakerReferenceNumber { get; set; }

        public string PlateSheetNumber { get; set; }

        public string DrawingPosition { get; set; }

        /// <summary>
        /// The three criticality flags are nullable and stay null when not set, which is distinct
        /// from false.
        /// </summary>
        public bool? IsCritical { get; set; }

        public bool? IsTechnicalCritical { get; set; }

        public bool? IsOperationalCritical { get; set; }

        public string MeasurementUnit { get; set; }

        /// <summary>
        /// The list properties start as null, not empty, unless filled, so callers must check
        /// before iterating.
        /// </summary>
        public List<MappedComponentDetail> MappedComponents { get; set; }

        public List<VesselInventoryLocation> Locations { get; set; }

        /// <summary>
        /// The three quantity fields are non-nullable ints and read 0 when unset, while the cost
        /// fields below can be null.
        /// </summary>
        public int ReconciledQuantity { get; set; }

        public int WorkOrderQuantity { get; set; }

        public int ReceivedOrderQuantity { get; set; }

        public decimal? EstimatedCost { get; set; }

        /// <summary>
        /// Last Purchase date
        /// </summary>
        public DateTime? LastPurchaseDate { get; set; }

        public decimal? LastPurchaseCost { get; set; }

        public decimal? AverageCost { get; set; }

        public List<VesselInventoryValueDetail> VesselInventoryValues { get; set; }

        public decimal? Weight { get; set; }

        public string WeightMeasurementUnitId { get; set; }

        public string WeightMeasurementUnit { get; set; }

        public decimal? Volume { get; set; }

        public string VolumeMeasuementUnitId { get; set; }

        public string VolumeMeasuementUnit { get; set; }

        public int? ShelfLifeDuration { get; set; }

        public string ShelfLifeDurationUnit { get; set; }

        /// <summary>
        /// Raw image bytes; null when no image was set.
        /// </summary>
        public byte[] PartImageByteData { get; set; }

        public string PartImageEttId { get; set; }
        #endregion
    }
}
