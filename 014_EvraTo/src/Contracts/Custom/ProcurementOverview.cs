namespace EvraTo.Contracts.Custom
{
    /// <summary>
    /// The procurement overview returned by GetProcurementOverview.
    /// </summary>
    public class ProcurementOverview
    {
    }
}
