/*
 * Work order ID and a vessel-view flag, false by default, for a document lookup.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetDocumentsByPwoIdRequest
    {
        public string WorkOrderId { get; set; }
        public bool IsVesselView { get; set; }
    }
}
