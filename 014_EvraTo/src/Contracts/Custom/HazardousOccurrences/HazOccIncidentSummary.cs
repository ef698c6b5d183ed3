/*
 * An empty class; it defines no properties or methods.
 */
namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class HazOccIncidentSummary
    {
    }
}
