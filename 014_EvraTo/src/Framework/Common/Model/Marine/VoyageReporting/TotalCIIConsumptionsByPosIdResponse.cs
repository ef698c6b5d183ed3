namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Get TotalCIIConsumptionsByPosId Response.
    /// </summary>
    public class TotalCIIConsumptionsByPosIdResponse
    {
        /// <summary>
        /// Gets or sets TotalCount.
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// Gets or sets TotalConsumptions.
        /// </summary>
        public decimal? TotalConsumptions { get; set; }
    }
}
