using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The project report header invoice request sent with GetProjectReportHeaderInvoice.
    /// </summary>
    public class ProjectReportHeaderInvoiceRequest
    {
        public DateTime? FromDate { get; set; }
        public string PrjId { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
