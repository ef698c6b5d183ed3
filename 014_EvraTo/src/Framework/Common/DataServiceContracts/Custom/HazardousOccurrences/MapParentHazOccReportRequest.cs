/*
 * Pairs an incident id with the id of its parent incident.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    public class MapParentHazOccReportRequest
    {
        public string IncidentId { get; set; }
        public string ParentIncidentId { get; set; }
    }
}
