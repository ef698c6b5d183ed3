namespace EvraTo.Contracts.Custom.VoyageReporting.StormGeo
{
    /// <summary>
    /// The storm geo request sent with GetStormGeoSeaPassageEventData.
    /// </summary>
    public class StormGeoRequest
    {
    }
}
