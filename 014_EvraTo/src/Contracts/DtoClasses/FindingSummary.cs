using System;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// One overdue or outstanding inspection finding as the superintendent dashboard lists it.
    /// </summary>
    public class FindingSummary
    {
        public string DefId { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string TechFleetName { get; set; }
        public string VstId { get; set; }
        public string InspectionType { get; set; }
        public DateTime? InspectionDate { get; set; }
        public DateTime? DateIssued { get; set; }
        public DateTime? DueDate { get; set; }
        public string FindingTypeName { get; set; }
        public string AssignedTo { get; set; }
    }
}
