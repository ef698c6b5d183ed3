namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>
    /// Response object for training matrix compliance details.
    /// </summary>
    public class CrewTrainingMatrixComplianceDetailsResponse
    {
        /// <summary>
        /// Gets or sets the training matrix compliance id.
        /// </summary>
        public string TmcId { get; set; }

        /// <summary>
        /// Gets or sets the training matrix compliance short code.
        /// </summary>
        public string TmcShortCode { get; set; }

        /// <summary>
        /// Gets or sets the training matrix compliance description.
        /// </summary>
        public string TmcDescription { get; set; }

        /// <summary>
        /// Gets or sets the training matrix compliance name.
        /// </summary>
        public string TmcName { get; set; }
    }
}
