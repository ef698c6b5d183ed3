/*
 * Holds one recorded parameter value with its unit, deleted flag and parameter name, plus the
 * minimum and maximum for that parameter.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WorkOrderHistoryCBMValue
    {
        public string PhcId { get; set; }
        public string CtvId { get; set; }
        public string PhcUnit { get; set; }
        public decimal? PhcValue { get; set; }
        public bool PhcDeleted { get; set; }
        
        public string ParameterName { get; set; }
        /// <summary>
        /// Both limits and PhcValue are nullable, so a range check must handle a missing bound or a
        /// missing value.
        /// </summary>
        public decimal? MinimumValue { get; set; }
        public decimal? MaximumValue { get; set; }
    }
}
