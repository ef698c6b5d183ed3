namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>
    /// Response object for a training matrix template details response.
    /// </summary>
    public class CrewTrainingMatrixTemplateDetailsResponse
    {
        /// <summary>
        /// Gets or sets the template identifier.
        /// </summary>
        public string TemplateId { get; set; }

        /// <summary>
        /// Gets or sets the description of the template.
        /// </summary>
        public string TemplateDesc { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the template is active.
        /// </summary>
        public bool IsTemplateActive { get; set; }
    }
}
