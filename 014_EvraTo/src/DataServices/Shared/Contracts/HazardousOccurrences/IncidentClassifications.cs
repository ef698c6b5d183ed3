/*
 * A description paired with a severity id, both plain strings.
 */
namespace EvraTo.DataServices.Shared.Contracts.HazardousOccurrences
{
    public class IncidentClassifications
    {
        public string Description { get; set; }
        public string SeverityId { get; set; }
    }
}
