/*
 * Query input made of a vessel id and a job id, both unchecked strings.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RoundsScheduleTaskRequest
    {
        public string VesselId { get; set; }

        public string JobId { get; set; }
    }    
}
