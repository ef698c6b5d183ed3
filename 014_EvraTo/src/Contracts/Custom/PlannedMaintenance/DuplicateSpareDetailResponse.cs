namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Response for Duplicate Spare Detail
    /// </summary>
    public class DuplicateSpareDetailResponse
    {
        /// <summary>
        /// Vessel Inventory Id
        /// </summary>
        public string VivId { get; set; }

        /// <summary>
        /// Spare Part Name
        /// </summary>
        public string PartName { get; set; }

        /// <summary>
        /// Spare Maker's Reference No.
        /// </summary>
        public string MakerReferenceNumber { get; set; }

        /// <summary>
        /// Spare Plate\Sheet No.
        /// </summary>
        public string PlateSheetNumber { get; set; }

        /// <summary>
        /// Spare Drawing Position.
        /// </summary>
        public string DrawingPosition { get; set; }

        /// <summary>
        /// Get Mapped Component Name
        /// </summary>
        public string MappedComponentName { get; set; }

        /// <summary>
        /// Row Number
        /// </summary>
        public int RowNumber { get; set; }

        /// <summary>
        /// Gets or sets if the spare is critical
        /// </summary>
        public bool IsCritical { get; set; }
    }
}
