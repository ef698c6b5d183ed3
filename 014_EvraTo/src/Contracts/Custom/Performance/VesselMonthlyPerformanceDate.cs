namespace EvraTo.Contracts.Custom.Performance
{
    /// <summary>
    /// Detail of Vessel Monthly Performance 
    /// </summary>
    public class VesselMonthlyPerformanceDate
    {
        /// <summary>
        /// Gets or sets MonthlyPerformanceId
        /// </summary>
        public string MonthlyPerformanceId { get; set; } 

        /// <summary>
        /// Gets or sets MonthPerformanceDate
        /// </summary>
        public string MonthPerformanceDate { get; set; }

        /// <summary>
        /// Gets or sets LoadIndicator
        /// </summary>
        public decimal LoadIndicator { get; set; }

        /// <summary>
        /// Gets or sets CargoType
        /// </summary>
        public string CargoType { get; set; }
    }
}
