/*
 * WorkOrderId with an optional NumberOfHistoryRecords count that is null when unspecified.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetWorkOrderHistoryLogRequest
    {
        public string WorkOrderId { get; set; }

        public int? NumberOfHistoryRecords { get; set; }
    }
}
