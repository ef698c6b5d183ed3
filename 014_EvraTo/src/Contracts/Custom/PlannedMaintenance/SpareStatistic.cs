namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class SpareStatistic
    {
        #region Props

        /// <summary>
        /// Spare consumption rate - AverageUsage 
        /// </summary>
        public int? ConsumptionRate { get; set; }

        /// <summary>
        /// Gets or sets the count of already added quantity like (Spare , PO , Job )
        /// </summary>
        public int? TotalAllocatedQuantity { get; set; }

        /// <summary>
        /// Gets or sets the count of spare remaining quantity
        /// </summary>
        public int? Rob { get; set; }

        /// <summary>
        /// Gets or sets the count of spare new conditions
        /// </summary>
        public int? NewConditionCount { get; set; }

        /// <summary>
        /// Gets or sets the reconditioned quantity
        /// </summary>
        public int? ReconditionedCount { get; set; }

        /// <summary>
        /// Gets or sets the count of pending orders quantity
        /// </summary>
        public int? PendingOrdersCount { get; set; }
        #endregion
    }
}
