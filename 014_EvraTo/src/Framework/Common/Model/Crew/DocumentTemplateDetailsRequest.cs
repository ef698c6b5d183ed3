namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Class for holding the input parameters for the method GetDocumentTemplateDetails.
    /// </summary>
    public class DocumentTemplateDetailsRequest
    {
        /// <summary>
        /// Gets or sets the Document Template Id
        /// </summary>
        public string TemplateId { get; set; }

        /// <summary>
        /// Flag to determine whether to fetch template items and details or not
        /// </summary>
        public bool FetchTemplateItemsDetails { get; set; }

        /// <summary>
        /// Flag to determine whether to fetch only active templates or not
        /// </summary>
        public bool IsFetchOnlyActiveTemplates { get; set; }
    }
}
