namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office haz occ preview response returned by GetOfficeHazOccPreviewPaged.
    /// </summary>
    public class OfficeHazOccPreviewResponse
    {
    }
}
