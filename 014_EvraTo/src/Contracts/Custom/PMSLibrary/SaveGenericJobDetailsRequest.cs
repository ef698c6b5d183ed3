namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Save generic job details request model.
    /// </summary>
    public class SaveGenericJobDetailsRequest
    {
        /// <summary>
        /// Gets or sets a value indicating whether [refect after save].
        /// </summary>
        /// <value><c>true</c> if [refect after save]; otherwise, <c>false</c>.</value>
        public bool RefectAfterSave { get; set; }

        /// <summary>
        /// Gets or sets the job details.
        /// </summary>
        /// <value>The job details.</value>
        public GenericJobDetail JobDetails { get; set; }
    }
}
