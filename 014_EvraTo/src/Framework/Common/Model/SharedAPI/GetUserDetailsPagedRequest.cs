/*
 * Wraps a UserSearchRequest filter with a PagedRequest so user details can be fetched page by
 * page.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.SharedAPI
{
    public class GetUserDetailsPagedRequest
    {
        public UserSearchRequest UserSearchRequest { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
