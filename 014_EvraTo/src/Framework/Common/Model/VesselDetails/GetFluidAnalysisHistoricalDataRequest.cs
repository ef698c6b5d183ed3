/*
 * Work order and work order history IDs for fluid analysis history.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetFluidAnalysisHistoricalDataRequest
    {
        public string WorkOrderId { get; set; }
        public string WorkOrderHistoryId { get; set; }
    }
}
