namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// HSE risk details
    /// </summary>
    public class HseRiskType
    {
        /// <summary>
        /// HSE ID
        /// </summary>
        public string HseId { get; set; }

        /// <summary>
        /// HSE Description
        /// </summary>
        public string HseDescription { get; set; }

        /// <summary>
        /// HSE risk
        /// </summary>
        public int? HseRisk { get; set; }

        /// <summary>
        /// HSE type
        /// </summary>
        public int HseType { get; set; }
    }
}
