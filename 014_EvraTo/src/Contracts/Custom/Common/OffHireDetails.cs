namespace EvraTo.Contracts.Custom.Common
{
    /// <summary>
    /// The off hire details returned by GetTMDBOffHire.
    /// </summary>
    public class OffHireDetails
    {
    }
}
