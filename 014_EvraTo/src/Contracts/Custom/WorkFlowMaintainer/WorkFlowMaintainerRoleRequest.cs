/*
 * Request carrying only a module ID, with nothing else to filter on.
 */
namespace EvraTo.Contracts.Custom.WorkFlowMaintainer
{
    public class WorkFlowMaintainerRoleRequest
    {
        public string ModuleId { get; set; }
    }
}
