namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The noon report fresh water lube oil returned by GetNoonReportFreshWaterLubeOil.
    /// </summary>
    public class NoonReportFreshWaterLubeOil
    {
    }
}
