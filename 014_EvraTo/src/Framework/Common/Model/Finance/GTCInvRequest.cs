/*
 * Combines GTC invoice search criteria with a shared PagedRequest for paged results.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GTCInvRequest
    {
        public GTCInvSearchRequest SearchRequest { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
