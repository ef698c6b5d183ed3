namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office haz occ attribute lookup response returned by GetOfficeHazOccAttributeLookup.
    /// </summary>
    public class OfficeHazOccAttributeLookupResponse
    {
    }
}
