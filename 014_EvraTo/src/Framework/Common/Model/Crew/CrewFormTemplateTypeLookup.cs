namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Lookup entry for form template types.
    /// </summary>
    public class CrewFormTemplateTypeLookup
    {
        /// <summary>
        /// Gets or sets the value of form template type identifier.
        /// </summary>
        public string FttId { get; set; }
        /// <summary>
        /// Gets or sets the value of form template type description.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets the value of form template type shortcode.
        /// </summary>
        public string ShortCode { get; set; }
    }
}
