namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Used to get data from SP SparesConsumptionInformation
    /// </summary>
    public class InventoryConsumptionData
    {
        /// <summary>
        /// Year
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// Used Quantity
        /// </summary>
        public int UsedQuantity { get; set; }

        /// <summary>
        /// Received Quantity
        /// </summary>
        public int ReceivedQuantity { get; set; }
    }
}
