namespace EvraTo.Contracts.Custom.Common
{
    /// <summary>
    /// The under performance details returned by GetTMDBFuelAndSpeedConsumption.
    /// </summary>
    public class UnderPerformanceDetails
    {
    }
}
