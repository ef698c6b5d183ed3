namespace EvraTo.DataServices.Shared
{
    public class JourneyRoutesWeather
    {
    }
}
