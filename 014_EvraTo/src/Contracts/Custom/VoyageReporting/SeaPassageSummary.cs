namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The sea passage summary returned by GetSeaPassageSummary.
    /// </summary>
    public class SeaPassageSummary
    {
    }
}
