/*
 * Identifies a single hazardous occurrence by a vessel id and an incident id.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    public class HazOccRequest
    {
        public string VesselId { get; set; }
        public string IncidentId { get; set; }
    }
}
