/*
 * One role row: its ID and name, plus a module ID.
 */
namespace EvraTo.Contracts.Custom.WorkFlowMaintainer
{
    public class WorkFlowMaintainerRoleResponse
    {
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public string ModuleId { get; set; }
    }
}
