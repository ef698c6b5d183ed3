/*
 * Pairs generic spare search criteria with PagedRequest paging, so one object carries both.
 */
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class FindGenericSparesPagedRequest
    {
        public GenericSpareSearchRequest Request { get; set; }

        public PagedRequest PageRequest { get; set; }
    }
}
