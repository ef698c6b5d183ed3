/*
 * Pairs an incident filter with a single group-info item in one request payload.
 */
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class GetFilteredIncidentPreviewGroupInfoRequest
    {
        public IncidentFilter Filter { get; set; }

        public GroupInfo Item { get; set; }
    }
}
