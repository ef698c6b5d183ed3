using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Extends BasePagedRequest with the search criteria and its own paging settings.
    /// </summary>
    public class PFARInvRequest : BasePagedRequest
    {
        public PFARInvSearchRequest PFARInvSearchRequest { get; set; }

        public PagedRequest PagedRequest { get; set; }
    }
}
