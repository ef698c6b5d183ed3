namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// The search port request sent with SearchPortsPaged.
    /// </summary>
    public class SearchPortRequest
    {
    }
}
