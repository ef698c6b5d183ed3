/*
 * Wraps only paging settings, for the chase settings list request.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ChaseSettingsPagedRequest
    {
        public PagedRequest PagedRequest { get; set; }
    }
}
