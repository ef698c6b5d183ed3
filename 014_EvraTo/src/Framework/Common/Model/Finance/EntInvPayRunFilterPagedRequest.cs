/*
 * Wraps the invoice pay run filter with paging settings, for a paged pay run listing.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntInvPayRunFilterPagedRequest
    {
        public EntInvPayRunFilterRequest InvPayRunFilterRequest { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
