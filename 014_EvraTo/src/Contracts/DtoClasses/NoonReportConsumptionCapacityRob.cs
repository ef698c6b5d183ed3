namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The noon report consumption capacity rob returned by GetNoonReportConsumptionCapacityRob.
    /// </summary>
    public class NoonReportConsumptionCapacityRob
    {
    }
}
