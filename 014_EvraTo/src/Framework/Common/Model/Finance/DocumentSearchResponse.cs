/*
 * Returns a document's cloud identifier, its file name and its description from a search.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class DocumentSearchResponse
    {
        public string CloudDocumentIdentifier { get; set; }
        public string DocumentFilename { get; set; }
        public string DocumentDescription { get; set; }
    }
}
