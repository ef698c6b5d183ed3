using System;

namespace EvraTo.Contracts.Custom.Activities
{
    /// <summary>
    /// One inspection type never done on a vessel, as the superintendent dashboard's never-done routes return it.
    /// </summary>
    public class InspectionsNeverDoneSummary
    {
        public string VesselName { get; set; }
        public string TechFleetName { get; set; }
        public DateTime? ManagementStartDate { get; set; }
        public string InspectionType { get; set; }
        public int InspectionInterval { get; set; }
        public DateTime NextDue { get; set; }
        public DateTime? DateFrom { get; set; }
    }
}
