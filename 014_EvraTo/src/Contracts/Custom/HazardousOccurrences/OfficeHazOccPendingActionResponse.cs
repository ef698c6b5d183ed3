namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office haz occ pending action response returned by GetOfficeHazOccPendingActions.
    /// </summary>
    public class OfficeHazOccPendingActionResponse
    {
    }
}
