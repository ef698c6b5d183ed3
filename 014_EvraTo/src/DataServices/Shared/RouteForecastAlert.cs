namespace EvraTo.DataServices.Shared
{
    public class RouteForecastAlert
    {
    }
}
