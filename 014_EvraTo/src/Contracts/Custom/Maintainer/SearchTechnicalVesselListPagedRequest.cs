/*
 * Paged vessel search by free text and company id; IsQuickSearch is false when not supplied.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class SearchTechnicalVesselListPagedRequest
    {
        public string SearchText { get; set; }

        public string AccountcompanyId { get; set; }

        public bool IsQuickSearch { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
