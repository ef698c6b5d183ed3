namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The noon report24 hweather returned by GetNoonReport24Hweather.
    /// </summary>
    public class NoonReport24Hweather
    {
    }
}
