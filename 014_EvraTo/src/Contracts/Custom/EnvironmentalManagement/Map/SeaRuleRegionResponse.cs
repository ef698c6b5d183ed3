namespace EvraTo.Contracts.Custom.EnvironmentalManagement.Map
{
    /// <summary>
    /// The sea rule region response returned by GetSeaRuleRegionwithCoordinates.
    /// </summary>
    public class SeaRuleRegionResponse
    {
    }
}
