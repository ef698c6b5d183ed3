namespace EvraTo.Contracts.Custom.VoyageReporting.TRES
{
    /// <summary>
    /// The tres request sent with GetTresSeaPassageEventData.
    /// </summary>
    public class TresRequest
    {
    }
}
