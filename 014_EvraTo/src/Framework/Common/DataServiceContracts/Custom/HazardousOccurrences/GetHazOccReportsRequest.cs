/*
 * Combines a hazardous-occurrence preview request with a PagedRequest, so one object carries both
 * the selection criteria and the paging parameters.
 */
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    public class GetHazOccReportsRequest
    {
        public HazOccPreviewRequest Request { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
