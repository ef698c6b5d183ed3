/*
 * Selects parameter reading history by vessel, work order, CtvId and CjpId; the reading count may
 * be left null.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class CmtParameterReadingHistoryRequest
    {
        public string VesselId { get; set; }
        public string WorkOrderId { get; set; }
        public string CtvId { get; set; }
        public string CjpId { get; set; }
        public int? NumberOfHistoricalReading { get; set; }
    }
}
