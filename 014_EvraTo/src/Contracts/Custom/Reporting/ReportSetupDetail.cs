namespace EvraTo.Contracts.Custom.Reporting
{
    /// <summary>
    /// The report setup detail returned by GetReportDetailByOffice.
    /// </summary>
    public class ReportSetupDetail
    {
        public string ReportFileName { get; set; }
    }
}
