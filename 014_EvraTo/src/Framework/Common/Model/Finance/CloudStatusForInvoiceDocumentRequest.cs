/*
 * Sets the cloud status of an invoice document, identified by IndId, and of one file type.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class CloudStatusForInvoiceDocumentRequest
    {
        public string IndId { get; set; }
        public string FileType { get; set; }
        /// <summary>
        /// A nullable int; this class defines no meanings for its values.
        /// </summary>
        public int? CloudStatus { get; set; }
    }
}
