namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// A possible duplicate found for a part.
    /// </summary>
    public class DuplicateEntitySpareDetailResponse
    {

        /// <summary>
        /// Primary Key
        /// </summary>
        public string EpiId { get; set; }

        /// <summary>
        /// Part Name
        /// </summary>
        public string PartName { get; set; }

        /// <summary>
        /// Makers Reference Number.
        /// </summary>
        public string MakerReferenceNumber { get; set; }

        /// <summary>
        /// Drawing Position number of the Part
        /// </summary>
        public string DrawingPosition { get; set; }

        /// <summary>
        /// List of mapped components for part.
        /// </summary>
        public string MappedComponentName { get; set; }

        /// <summary>
        /// Row number
        /// </summary>
        public int RowNumber { get; set; }

        /// <summary>
        /// Plain bool; false both when not critical and when not recorded.
        /// </summary>
        public bool IsCritical { get; set; }
    }
}
