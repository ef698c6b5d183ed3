namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Get TotalBreakInPassage Response.
    /// </summary>
    public class TotalBreakInPassageResponse
    {
        /// <summary>
        /// Gets or sets TotalCount.
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// Gets or sets TotalDistance.
        /// </summary>
        public decimal? TotalDistance { get; set; }
    }
}
