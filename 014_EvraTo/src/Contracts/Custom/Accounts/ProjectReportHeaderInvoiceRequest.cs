namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The project report header invoice request sent with GetProjectReportHeaderInvoice.
    /// </summary>
    public class ProjectReportHeaderInvoiceRequest
    {
    }
}
