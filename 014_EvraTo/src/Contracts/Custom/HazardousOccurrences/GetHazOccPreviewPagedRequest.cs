/*
 * Bundles a preview request and its paging settings into one payload.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class GetHazOccPreviewPagedRequest
    {
        public HazOccPreviewRequest Request { get; set; }

        public PagedRequest PageRequest { get; set; }
    }
}
