using System;

namespace EvraTo.Contracts.Custom.Activities
{
    /// <summary>
    /// One overdue or rescheduled planned maintenance job, as the superintendent dashboard's maintenance routes return it.
    /// </summary>
    public class WorkBasketDetail
    {
        public string WorkOrderId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string TechFleetName { get; set; }
        public DateTime DueDate { get; set; }
        public string ComponentName { get; set; }
        public string JobName { get; set; }
        public bool IsRoundJob { get; set; }
        public string Status { get; set; }
        public string Type { get; set; }
        public string Responsibility { get; set; }
        public string Interval { get; set; }
    }
}
