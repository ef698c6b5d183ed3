/*
 * Vessel and work order IDs for a certificate work order report.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetCertficateWODetailForReportRequest
    {
        public string VesselId { get; set; }
        public string WorkOrderId { get; set; }
    }
}
