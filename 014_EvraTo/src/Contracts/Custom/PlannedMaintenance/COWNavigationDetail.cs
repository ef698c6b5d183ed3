/*
 * Groups the identifiers linked to one PpwId (status, source, job, schedule task, component,
 * system area) with an optional actual completion date.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class COWNavigationDetail
    {
        public string PpwId { get; set; }
        public string StatusId { get; set; }
        public string SourceId { get; set; }
        public string JobId { get; set; }
        public string ScheduleTaskId { get; set; }
        public string ComponentId { get; set; }
        public string SystemAreaId { get; set; }
        public System.DateTime? ActualCompletionDate { get; set; }
    }
}
