using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// The Weather Factor Value.
    /// </summary>
    public enum WeatherFactorValue
    {
    }
}
