namespace EvraTo.Framework.Dashboard.Superintendent.Model
{
    /// <summary>
    /// Dashboard TypeIds that a view reloads on whatever filter it last showed. No file gives the
    /// value; it is set apart from the side list's type ids (-1 and up).
    /// </summary>
    internal static class DashboardTypeId
    {
        internal const int ChartedVesselsLocation = -2;
    }
}
