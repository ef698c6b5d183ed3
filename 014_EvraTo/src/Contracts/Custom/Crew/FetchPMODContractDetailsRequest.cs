/*
 * Filters a contract details fetch; OverdueDays is a plain int, so an omitted value arrives as 0.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class FetchPMODContractDetailsRequest
    {
        public string CrewPoolId { get; set; }
        public string CmpCellId { get; set; }
        public int OverdueDays { get; set; }
        public bool FetchExtendedContracts { get; set; }
        public string VesselId { get; set; }
    }
}
