namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office haz occ near miss event detail returned by GetOfficeNearMissEventDetails.
    /// </summary>
    public class OfficeHazOccNearMissEventDetail
    {
    }
}
