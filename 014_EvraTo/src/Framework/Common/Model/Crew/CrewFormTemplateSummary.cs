namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Summary row for a form template, including its version id.
    /// </summary>
    public class CrewFormTemplateSummary
    {
        /// <summary>
        /// Gets or sets the value of crew form template identifier.
        /// </summary>
        public string CftId { get; set; }
        /// <summary>
        /// Gets or sets the value of form template version identifier.
        /// </summary>
        public string FtvId { get; set; }
        /// <summary>
        /// Gets or sets the value of form template description.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets the value of form template file name.
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// Gets or sets the value of form template type description.
        /// </summary>
        public string TypeDescription { get; set; }
    }
}
