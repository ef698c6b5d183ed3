/*
 * Carries one crew member's rank, department, id and an optional deleted flag.
 */
namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeMocCrewDetail
    {
        public string Rank { get; set; }
        public string Department { get; set; }
        public bool? IsDeleted { get; set; }
        public string CrewId { get; set; }
    }
}
