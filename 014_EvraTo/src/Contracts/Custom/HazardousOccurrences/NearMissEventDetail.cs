namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The near miss event detail returned by GetNearMissEventDetails.
    /// </summary>
    public class NearMissEventDetail
    {
    }
}
