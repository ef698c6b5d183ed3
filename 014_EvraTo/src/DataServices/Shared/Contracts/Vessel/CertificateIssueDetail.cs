using System;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    /// <summary>
    /// One issue of a vessel certificate in its renewal history: the log entry and its dates.
    /// </summary>
    public class CertificateIssueDetail
    {
        public string CertificateLogId { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
    }
}
