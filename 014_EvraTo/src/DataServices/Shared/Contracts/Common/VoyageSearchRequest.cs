namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// The voyage search request sent with SearchVoyageForLookupPaged.
    /// </summary>
    public class VoyageSearchRequest
    {
    }
}
