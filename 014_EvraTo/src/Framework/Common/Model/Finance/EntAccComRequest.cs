/*
 * Pairs an AccCompanySearchRequest filter with paging, for an accounting company listing.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntAccComRequest
    {
        public AccCompanySearchRequest AccCompanySearchRequest { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
