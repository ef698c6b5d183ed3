using System;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// One planned maintenance work order awaiting approval, as the superintendent dashboard's for-approval routes return it.
    /// </summary>
    public class PlannedMaintenanceWorkOrder
    {
        public string PwoId { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string TechFleetName { get; set; }
        public DateTime DueDate { get; set; }
        public DateTime? CompletedDate { get; set; }
        public string ComponentName { get; set; }
        public string JobName { get; set; }
        public string Status { get; set; }
        public string ResponsibleRank { get; set; }
        public string Interval { get; set; }
    }
}
