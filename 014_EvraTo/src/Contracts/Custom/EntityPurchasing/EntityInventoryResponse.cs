namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// One inventory hit.
    /// </summary>
    public class EntityInventoryResponse
    {
        /// <summary>
        /// Entity  Inventory ID
        /// </summary>
        public string EntPurchInventoryId { get; set; }

        /// <summary>
        /// Spare Part Name
        /// </summary>
        public string PartName { get; set; }

        /// <summary>
        /// Spare Makers Reference Number.
        /// </summary>
        public string MakerReferenceNumber { get; set; }

        /// <summary>
        /// Drawing Position number of the Part
        /// </summary>
        public string DrawingPosition { get; set; }

        /// <summary>
        /// short Code for the Unit of measurement - Ex: pcs, Mtr
        /// </summary>
        public string MeasurUnit { get; set; }
    }
}
