using System;

namespace EvraTo.Contracts.Custom.Activities
{
    /// <summary>
    /// One inspection due on a vessel, as the superintendent dashboard's due inspection routes return it.
    /// </summary>
    public class InspectionDueDetail
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string TechFleetName { get; set; }
        public string InspectionTypeId { get; set; }
        public string InspectionType { get; set; }
        public string LastOccurranceInspectionId { get; set; }
        public DateTime? LastOccured { get; set; }
        public DateTime? LastOccuredEnd { get; set; }
        public DateTime NextDue { get; set; }
        public DateTime? NextDueDate { get; set; }
    }
}
