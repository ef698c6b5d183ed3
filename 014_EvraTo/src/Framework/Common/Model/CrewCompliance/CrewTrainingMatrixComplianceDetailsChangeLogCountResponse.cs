namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>
    /// Response object for a change log count of a training matrix compliance.
    /// </summary>
    public class CrewTrainingMatrixComplianceDetailsChangeLogCountResponse
    {
        /// <summary>
        /// Gets or sets the match id.
        /// </summary>
        public string FkMatchId { get; set; }

        /// <summary>
        /// Gets or sets the log count.
        /// </summary>
        public int LogCount { get; set; }
    }
}
