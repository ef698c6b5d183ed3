namespace EvraTo.Contracts.Custom.Common
{
    /// <summary>
    /// The pms technical dry dock details returned by GetTMDBPmsTechnicalDryDock.
    /// </summary>
    public class PMSTechnicalDryDockDetails
    {
    }
}
