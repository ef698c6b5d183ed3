namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Request for Duplicate Spare Detail
    /// </summary>
    public class DuplicateSpareDetailRequest
    {
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Vessel Inventory ID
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
    }
}
