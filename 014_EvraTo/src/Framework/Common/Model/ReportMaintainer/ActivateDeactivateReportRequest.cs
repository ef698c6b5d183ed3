/*
 * Carries a ReportId and the IsDeleted value to set for that report.
 */
namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public class ActivateDeactivateReportRequest
    {
        public string ReportId { get; set; }
        public bool IsDeleted { get; set; }
    }
}
