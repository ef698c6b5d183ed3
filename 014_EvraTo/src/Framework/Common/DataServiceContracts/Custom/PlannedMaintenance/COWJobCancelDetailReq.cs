/*
 * Identifies a job's cancellation detail by PpwId, source id, source type id and vessel id; it has
 * the same shape as COWJobStopWorkDetailReq.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    public class COWJobCancelDetailReq
    {
        public string PpwId { get; set; }
        public string SourceId { get; set; }
        public string SourceTypeId { get; set; }
        public string VesselId { get; set; }
    }
}
