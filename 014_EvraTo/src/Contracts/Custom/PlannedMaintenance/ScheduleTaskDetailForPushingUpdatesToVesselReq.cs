/*
 * Request holding a list of job ids and one interval type id. The list is null unless assigned.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ScheduleTaskDetailForPushingUpdatesToVesselReq
    {
        public System.Collections.Generic.List<string> JobIds { get; set; }

        public string JalIdJobIntervalType { get; set; }
    }
}
