namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The voyage report prev faop detail returned by GetPrevEospDetails.
    /// </summary>
    public class VoyageReportPrevFaopDetail
    {
    }
}
