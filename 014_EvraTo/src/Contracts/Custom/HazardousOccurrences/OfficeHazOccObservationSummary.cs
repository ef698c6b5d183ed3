namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office haz occ observation summary returned by GetOfficeHazOccObservationSummary.
    /// </summary>
    public class OfficeHazOccObservationSummary
    {
    }
}
