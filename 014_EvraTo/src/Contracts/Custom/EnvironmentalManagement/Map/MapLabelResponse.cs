namespace EvraTo.Contracts.Custom.EnvironmentalManagement.Map
{
    /// <summary>
    /// The map label response returned by GetEnvManAttributeLookupLabels.
    /// </summary>
    public class MapLabelResponse
    {
    }
}
