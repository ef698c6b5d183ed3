/*
 * One workflow role row. It holds WfaId, StatusId and RoleId, the role name, an integer Priority
 * and WalStatusId.
 */
namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class HazOccApplicableWorkflowRoles
    {
        public string WfaId { get; set; }

        public string StatusId { get; set; }

        public string RoleId { get; set; }

        public string RoleName { get; set; }

        public int Priority { get; set; }

        public string WalStatusId { get; set; }
    }
}
