namespace EvraTo.Contracts.Custom.Common
{
    /// <summary>
    /// The technical management details returned by GetTMDBTechnicalManagementVessels.
    /// </summary>
    public class TechnicalManagementDetails
    {
    }
}
