/*
 * Pairs GenericComponentSearchRequest criteria from ComponentMaintainer with PagedRequest paging
 * in one request.
 */
using EvraTo.Contracts.Custom.ComponentMaintainer;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class GenericComponentSearchPagedRequest
    {
        public PagedRequest PageRequest { get; set; }

        public GenericComponentSearchRequest Request { get; set; }
    }
}
