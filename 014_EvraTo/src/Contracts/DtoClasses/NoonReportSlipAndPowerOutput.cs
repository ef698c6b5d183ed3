namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The noon report slip and power output returned by GetNoonSlipAndPowerOutput.
    /// </summary>
    public class NoonReportSlipAndPowerOutput
    {
    }
}
