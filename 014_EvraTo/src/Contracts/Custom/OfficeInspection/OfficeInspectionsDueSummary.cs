/*
 * Describes when one inspection type is next due for a vessel, from its last occurrence and
 * interval.
 */
using System;

namespace EvraTo.Contracts.Custom.OfficeInspection
{
    public class OfficeInspectionsDueSummary
    {
        public string InspectionTypeId { get; set; }
        public string InspectionType { get; set; }
        //VesselDetail
        public string VesselId { get; set; }
        //InspectionSchedule
        public DateTime? LastOccured { get; set; }
        public string LastOccurranceInspectionId { get; set; }
        public int InspectionInterval { get; set; }
        public DateTime NextDue { get; set; }
    }
}
