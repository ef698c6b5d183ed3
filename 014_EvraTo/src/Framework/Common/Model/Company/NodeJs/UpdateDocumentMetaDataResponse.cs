/*
 * Wraps the integer result of a document metadata update, which is null when the payload carries
 * none.
 */
namespace EvraTo.Framework.Common.Model.Company.NodeJs
{
    public class UpdateDocumentMetaDataResponse
    {
        public int? result { get; set; }
    }

}
