namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>
    /// Template matrix item details. Each item links one document, one rank and one template by
    /// their identifiers, all held as strings.
    /// </summary>
    public class CrewTrainingMatrixItemDetailsResponse
    {
        /// <summary>
        /// Gets or sets the Template Matrix Item identifier.
        /// </summary>
        public string TmiId { get; set; }

        /// <summary>
        /// Gets or sets the identifier referencing the document.
        /// </summary>
        public string DocumentId { get; set; }

        /// <summary>
        /// Gets or sets the identifier referencing the rank.
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// Gets or sets the identifier referencing the template.
        /// </summary>
        public string TemplateId { get; set; }
    }
}
