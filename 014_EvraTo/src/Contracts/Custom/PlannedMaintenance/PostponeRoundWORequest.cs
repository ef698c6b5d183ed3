/*
 * Names one work order and its job on a vessel.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PostponeRoundWORequest
    {
        public string VesselId { get; set; }

        public string WorkOrderId { get; set; }

        public string JobId { get; set; }
    }
}
