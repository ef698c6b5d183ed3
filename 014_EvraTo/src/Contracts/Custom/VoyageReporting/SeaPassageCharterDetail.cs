namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The sea passage charter detail returned by GetSelectedSeaPassageDetails.
    /// </summary>
    public class SeaPassageCharterDetail
    {
    }
}
