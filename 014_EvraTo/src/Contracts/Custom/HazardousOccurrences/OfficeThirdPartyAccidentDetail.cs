namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The office third party accident detail returned by GetOfficeThirdPartyAccidentDetail.
    /// </summary>
    public class OfficeThirdPartyAccidentDetail
    {
    }
}
