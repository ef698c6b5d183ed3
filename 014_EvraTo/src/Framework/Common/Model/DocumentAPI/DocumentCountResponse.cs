/*
 * Counts of active and archived documents, both plain ints that default to 0.
 */
namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class DocumentCountResponse
    {
        public int ActiveDocumentCount { get; set; }

        public int ArchivedDocumentCount { get; set; }
    }
}
