/*
 * Result of a quote authorisation: whether it succeeded and whether further authorisation is still
 * needed.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class AuthoriseQuoteResponse
    {
        public bool OperationSuccess { get; set; }
        public bool FurtherAuthorisationRequired { get; set; }
    }
}
