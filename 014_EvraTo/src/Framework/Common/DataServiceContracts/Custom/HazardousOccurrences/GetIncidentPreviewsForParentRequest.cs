/*
 * Names a child report by its id and carries an IncidentFilter used to narrow the incident
 * previews returned for that report.
 */
using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    public class GetIncidentPreviewsForParentRequest
    {
        public string ChildReportId { get; set; }
        public IncidentFilter Filter { get; set; }
    }
}
