/*
 * Pairs each vessel management role, namely planning manager, planning office, technical office
 * and superintendent, with an id and a display value.
 */
namespace EvraTo.Contracts.Custom.OfficeSafetyAnalysis
{
    public class TORVALIXVesselManagementDetails 
    {
        public string PlanningManagerId { get; set; }
        public string PlanningManager { get; set; }

        public string PlanningOfficeId { get; set; }
        public string PlanningOffice { get; set; }

        public string TechnicalOfficeId { get; set; }
        public string TechnicalOffice { get; set; }

        public string SuperintendentId { get; set; }
        public string Superintendent { get; set; }
    }
}
