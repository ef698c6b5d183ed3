/*
 * Pairs the port list filter with paging settings from the shared PagedRequest type.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class SearchAllPortsPagedRequest
    {
        public PortListFilter PortFilter { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
