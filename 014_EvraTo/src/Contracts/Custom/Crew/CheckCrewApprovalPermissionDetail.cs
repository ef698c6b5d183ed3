/*
 * One result row per crew member, giving approval access, onboard state and an error message.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CheckCrewApprovalPermissionDetail
    {
        public string CrewId { get; set; }
        public bool HasApprovalAccess { get; set; }
        public bool IsCrewOnboard { get; set; }
        public string ErrorMessage { get; set; }
    }
}
