namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    /// <summary>
    /// Edit Document Request
    /// </summary>
    public class EditDocumentRequest : UploadDocumentRequest
    {
        /// <summary>
        /// Document id
        /// </summary>
        public string DocumentId { get; set; }

        /// <summary>
        /// Document Meta Data Id
        /// </summary>
        public string DocumentMetaDataId { get; set; }
    }
}
