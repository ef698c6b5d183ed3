/*
 * Names a document and its id for a request.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class MTSDocCoyAndCountRequest
    {
        public string Document { get; set; }
        public string DocumentId { get; set; }
    }
}
