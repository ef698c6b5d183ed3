/*
 * Paged search of vessel mappings for one eform template; FetchOnlySelected is false when not
 * supplied.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class SearchEformVesselMappingPagedRequest
    {
        public string EformTemplateId { get; set; }
        public bool FetchOnlySelected { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
