/*
 * Echoes a document and its id, adding a CoyId, an IncId and whether the document was uploaded.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class MTSDocCoyAndCountResponse
    {
        public string Document { get; set; }
        public string DocumentId { get; set; }
        public string CoyId { get; set; }
        public bool IsDocumentUploaded { get; set; }
        public string IncId { get; set; }
    }
}
