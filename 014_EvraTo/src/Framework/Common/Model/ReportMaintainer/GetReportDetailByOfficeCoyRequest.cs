/*
 * Looks up report details by OfficeId, CoyId and ReportType; unlike
 * GetReportDetailByOfficeRequest, its enum has no converter attribute.
 */
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public  class GetReportDetailByOfficeCoyRequest
    {
        public string OfficeId { get; set; }
        public ReportType ReportType { get; set; }
        public string CoyId { get; set; }
    }
}
