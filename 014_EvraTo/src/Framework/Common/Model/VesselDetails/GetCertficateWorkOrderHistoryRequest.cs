/*
 * Vessel and work order history IDs that select a certificate work order history.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetCertficateWorkOrderHistoryRequest
    {
        public string VesselId { get; set; }
        public string WorkOrderHistoryId { get; set; }
    }
}
