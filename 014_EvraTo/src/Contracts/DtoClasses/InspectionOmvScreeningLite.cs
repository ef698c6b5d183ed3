/*
 * Holds one OMV screening of a vessel. Despite its name, StatusId is a bool, so the status can
 * only be true or false.
 */
using System;

namespace EvraTo.Contracts.DtoClasses
{
    public class InspectionOmvScreeningLite
    {
        public string VesselId { get; set; }
        public string Comments { get; set; }
        public DateTime? ScreeningDate { get; set; }
        public DateTime? ActionDate { get; set; }
        public string ScreeningTypeId { get; set; }
        public string CompanyId { get; set; }
        public bool StatusId { get; set; }
        public string InspectionId { get; set; }
        public string OmvScreeningId { get; set; }
    }
}
