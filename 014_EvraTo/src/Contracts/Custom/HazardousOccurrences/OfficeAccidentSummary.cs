namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office accident summary returned by GetOfficeAccidentSummary.
    /// </summary>
    public class OfficeAccidentSummary
    {
    }
}
