/*
 * Carries three string ids, PwoId, CjpId and PwhId, for a comparison request.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WorkOrderHistoryForCompareRequest
    {
        public string PwoId { get; set; }

        public string CjpId { get; set; }

        public string PwhId { get; set; }
    }

}
