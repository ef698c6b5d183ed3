/*
 * Workflow request combining workflow, module, role and WalIdWorkflowModule identifiers with a
 * single parameter string.
 */
namespace EvraTo.Contracts.Custom.WorkFlowMaintainer
{
    public class WorkFlowRequest
    {
        public string WorkFlowId { get; set; }
        public string ModuleId { get; set; }
        public string RoleId { get; set; }
        public string WalIdWorkflowModule { get; set; }
        public string ParameterOne { get; set; }
    }
}
