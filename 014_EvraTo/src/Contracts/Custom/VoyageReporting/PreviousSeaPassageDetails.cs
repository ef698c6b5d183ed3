namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The previous sea passage details returned by GetPreviousNoonReportDetail.
    /// </summary>
    public class PreviousSeaPassageDetails
    {
    }
}
