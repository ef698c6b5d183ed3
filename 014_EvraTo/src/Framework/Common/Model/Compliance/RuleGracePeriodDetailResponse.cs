namespace EvraTo.Framework.Common.Model.Compliance
{
    /// <summary>
    /// Represents the grace period detail for a single matrix compliance (rule) entry.
    /// </summary>
    public class RuleGracePeriodDetailResponse
    {
        /// <summary>
        /// Gets or sets the unique identifier of the matrix compliance (rule).
        /// </summary>
        public string MatrixComplianceId { get; set; }

        /// <summary>
        /// Gets or sets the grace period in weeks defined for this matrix compliance entry.
        /// </summary>
        public int? TmcGracePeriodWeeks { get; set; }

        /// <summary>
        /// Gets or sets the short code name of the matrix compliance entry.
        /// </summary>
        public string TmcShortCode { get; set; }
    }
}
