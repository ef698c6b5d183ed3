/*
 * A document status text paired with the number of documents that have it.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class DocumentStatusResponse
    {
        public string DocumentStatus { get; set; }

        public int DocumentCount { get; set; }
    }
}
