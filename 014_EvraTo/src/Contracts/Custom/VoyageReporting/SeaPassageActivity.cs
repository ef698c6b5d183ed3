namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The sea passage activity returned by GetSeaPassageReports.
    /// </summary>
    public class SeaPassageActivity
    {
    }
}
