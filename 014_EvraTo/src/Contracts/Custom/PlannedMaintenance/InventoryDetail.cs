using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Api request for saving the stock details
    /// </summary>
    public class InventoryDetail
    {
        /// <summary>
        /// Identity of spare to be saved
        /// </summary>
        public string VivId { get; set; }

        /// <summary>
        /// Spare name
        /// </summary>
        public string VesselInventoryName { get; set; }

        /// <summary>
        /// Spare maker's ref number
        /// </summary>
        public string MakerReferenceNumber { get; set; }

        /// <summary>
        /// Spare drawing position
        /// </summary>
        public string DrawingPosition { get; set; }

        /// <summary>
        /// Spare plate sheet number
        /// </summary>
        public string PlateSheetNumber { get; set; }

        /// <summary>
        /// Names of the components mapped to the spare
        /// </summary>
        public List<string> MappedComponents { get; set; }

        /// <summary>
        /// List of stocks added in location
        /// </summary>
        public List<InventoryStockDetails> StockDetails { get; set; }

        /// <summary>
        /// List of components mapped to the spare
        /// </summary>
        public List<ComponentSearchResponse> MappedComponentDetails { get; set; }

        /// <summary>
        ///  Measurement unit name
        /// </summary>
        public string MeasurementUnit { get; set; }

        /// <summary>
        /// Gets or sets whether the spare is critical
        /// </summary>
        public bool? IsCritical { get; set; }

        /// <summary>
        /// Minimum stock
        /// </summary>
        public int? MinimumStock { get; set; }

        /// <summary>
        /// Operational Minimum stock
        /// </summary>
        public int? OperationalMinimumStock { get; set; }
        /// <summary>
        /// Recommended ROB, kept beside the minimum stock levels but with no summary of its own.
        /// Being int?, null means no value was supplied, which differs from zero. A JSON payload
        /// that omits the property leaves it null, so a caller comparing it with stock on hand must
        /// handle that case rather than read it as zero. Nothing in this class ties it to
        /// MinimumStock, TechnicalMinimumStock or ReorderLevel.
        /// </summary>
        public int? RecommendedRob{ get; set; }

        /// <summary>
        /// Technical Minimum stock
        /// </summary>
        public int? TechnicalMinimumStock { get; set; }

        /// <summary>
        /// Reorder level
        /// </summary>
        public int? ReorderLevel { get; set; }

        /// <summary>
        /// Stores Alternative part number
        /// </summary>
        public List<AlternativePartNumber> AlternativePartNumber { get; set; }
    }
}
