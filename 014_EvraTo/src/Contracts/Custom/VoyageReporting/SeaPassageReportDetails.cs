namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The sea passage report details.
    /// </summary>
    public class SeaPassageReportDetails
    {
    }
}
