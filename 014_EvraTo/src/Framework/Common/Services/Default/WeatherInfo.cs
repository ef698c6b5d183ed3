namespace EvraTo.Framework.Common.Services.Default
{
    /// <summary>
    /// The weather at a location, as the vessel tracking provider reports it.
    /// </summary>
    public class WeatherInfo
    {
    }
}
