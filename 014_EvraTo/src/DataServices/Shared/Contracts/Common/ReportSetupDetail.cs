namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// The report setup detail returned by GetReportDetailByOffice.
    /// </summary>
    public class ReportSetupDetail
    {
        public string ReportFileName { get; set; }
    }
}
