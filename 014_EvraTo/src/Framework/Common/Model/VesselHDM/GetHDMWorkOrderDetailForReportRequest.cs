/*
 * Selects a work order by HdwId and VesselId for report output.
 */
namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class GetHDMWorkOrderDetailForReportRequest
    {
        public string HdwId { get; set; }
        public string VesselId { get; set; }
    }
}
