namespace EvraTo.Contracts.Custom.Belvito
{
    /// <summary>
    /// The pms technical details returned by GetTMDBPmsTechnical.
    /// </summary>
    public class PMSTechnicalDetails
    {
    }
}
