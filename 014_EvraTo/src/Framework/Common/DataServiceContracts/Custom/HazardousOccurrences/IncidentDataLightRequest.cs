/*
 * Combines paging parameters with an IncidentFilter, with the same shape as
 * GetIncidentPreviewsPagedRequest.
 */
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    public class IncidentDataLightRequest
    {
        public PagedRequest PageRequest { get; set; }
        public IncidentFilter Filter { get; set; }
    }
}
