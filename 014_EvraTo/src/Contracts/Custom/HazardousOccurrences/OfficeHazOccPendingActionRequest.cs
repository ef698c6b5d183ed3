namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office haz occ pending action request sent with GetOfficeHazOccPendingActions.
    /// </summary>
    public class OfficeHazOccPendingActionRequest
    {
    }
}
