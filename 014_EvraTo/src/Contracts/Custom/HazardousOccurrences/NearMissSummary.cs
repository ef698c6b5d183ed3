namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The near miss summary returned by GetNearMissSummary.
    /// </summary>
    public class NearMissSummary
    {
    }
}
