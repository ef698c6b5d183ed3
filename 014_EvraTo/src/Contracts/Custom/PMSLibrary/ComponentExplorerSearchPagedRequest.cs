/*
 * Bundles component explorer search criteria with PagedRequest paging settings in one request
 * object.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class ComponentExplorerSearchPagedRequest
    {
        public ComponentExplorerSearchRequest Request { get; set; }

        public PagedRequest PagedRequest { get; set; }
    }
}
