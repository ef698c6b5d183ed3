/*
 * Plain container for one crew planning row with no base class, so its setters only store values;
 * StartDate is non-nullable and reads as DateTime.MinValue until assigned.
 */
using System;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyCrewPlanningDetail
    {
        public int ContractLength { get; set; }
        public string ContractLengthUnits { get; set; }
        public string PlannedBy { get; set; }
        public string PlanningStatus { get; set; }
        public string Rank { get; set; }
        public DateTime StartDate { get; set; }
        public string VesselName { get; set; }
        public string Nationality { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string CrewOffice { get; set; }
        public string Notes { get; set; }
    }
}
