/*
 * Wraps a UserMenuItem filter and a PagedRequest under camelCase property names, and both are null
 * until set.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class UserMenuItemPagedRequest
    {
        public UserMenuItem filterRequest { get; set; }

        public PagedRequest pagedRequest { get; set; }
    }
}
