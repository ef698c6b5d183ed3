namespace EvraTo.DataServices.Shared.Contracts
{
    /// <summary>
    /// The office haz occ preview response returned by GetOfficeHazOccPreviewPaged.
    /// </summary>
    public class OfficeHazOccPreviewResponse
    {
    }
}
