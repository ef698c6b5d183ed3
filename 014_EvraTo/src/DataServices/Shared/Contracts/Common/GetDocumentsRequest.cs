/*
 * A document request that carries only the source it comes from.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class GetDocumentsRequest
    {
        public string RequestSource { get; set; }
    }
}
