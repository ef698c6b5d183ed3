namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The noon report weather returned by GetNoonReportWeather.
    /// </summary>
    public class NoonReportWeather
    {
    }
}
