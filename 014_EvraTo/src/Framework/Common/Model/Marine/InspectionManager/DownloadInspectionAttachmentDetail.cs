using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Framework.Common.Model.Marine.InspectionManager
{
    /// <summary>
    /// Class DownloadInspectionAttachmentDetail.
    /// </summary>
    public class DownloadInspectionAttachmentDetail
    {
        /// <summary>
        /// Gets or sets the ett identifier.
        /// </summary>
        /// <value>The ett identifier.</value>
        public string EttId { get; set; }
        /// <summary>
        /// Gets or sets the cloud document status.
        /// </summary>
        /// <value>The cloud document status.</value>
        public string CloudDocumentStatus { get; set; }
        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title { get; set; }
        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        /// <value>The category.</value>
        public DocumentCategory Category { get; set; }
    }
}
