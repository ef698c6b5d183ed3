namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The multi company search request.
    /// </summary>
    public class MultiCompanySearchRequest
    {
    }
}
