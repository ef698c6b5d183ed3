/*
 * Query input naming a vessel, a work order and a job by string id, with no checks.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RoundWOPlannedForRequest
    {
        public string VesselId { get; set; }

        public string WorkOrderId { get; set; }

        public string JobId { get; set; }
    }
}
