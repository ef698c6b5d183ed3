namespace EvraTo.Contracts.Custom.Common
{
    /// <summary>
    /// The office certificate types response returned by GetOfficeCertificateTypes.
    /// </summary>
    public class OfficeCertificateTypesResponse
    {
    }
}
