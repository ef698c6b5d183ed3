namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Represents the request model for Good receipt detail
    /// </summary>
    public class GoodReceiptDetailRequest
    {
        /// <summary>
        /// Gets or sets the order no
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// Gets or sets the co id
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets the vessel id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is for save
        /// </summary>
        public bool IsForSave { get; set; }
    }
}
