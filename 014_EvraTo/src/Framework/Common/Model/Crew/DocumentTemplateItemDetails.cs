namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Represents the document details of a document template
    /// </summary>
    public class DocumentTemplateItemDetails
    {
        /// <summary>
        /// Gets or sets the template identifier.
        /// </summary>
        /// <value>The template identifier.</value>
        public string TemplateId { get; set; }
        /// <summary>
        /// Gets or sets the document identifier.
        /// </summary>
        /// <value>The document identifier.</value>
        public string DocId { get; set; }
        /// <summary>
        /// Gets or sets the sort order.
        /// </summary>
        /// <value>The sort order.</value>
        public decimal SortOrder { get; set; }
    }
}
