namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The observation summary returned by GetObservationSummary.
    /// </summary>
    public class ObservationSummary
    {
    }
}
