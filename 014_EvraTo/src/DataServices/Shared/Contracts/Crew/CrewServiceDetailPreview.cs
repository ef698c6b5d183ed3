/*
 * One service period of a crew member. StartDate and EndDate are non-nullable, so an unset date
 * reads as DateTime.MinValue.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewServiceDetailPreview
    {
        public int ServiceActiveStatusId { get; set; }
        public string CrewStatusId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string RankShortCode { get; set; }
        public string VesselName { get; set; }
        public string VesselType { get; set; }
        public string PlanningStatusId { get; set; }
    }
}
