/*
 * Full workflow definition: header fields plus a list of steps, where each step holds its own list
 * of roles.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.WorkFlowMaintainer
{
    public class WorkFlowDetails
    {
        public string WorkFlowId { get; set; }
        public string WorkFlowName { get; set; }
        public string WorkFlowDescription { get; set; }
        public string ModuleId { get; set; }
        public string ParameterOneId { get; set; }
        public string ParameterTwoId { get; set; }
        public string TemplateId { get; set; }
        /// <summary>
        /// There is no initializer, so StepList is null unless it is set or present in JSON. Code
        /// that loops over it needs a null check.
        /// </summary>
        public List<WorkFlowStepDetail> StepList { get; set; } 
        public string WalIdWorkflowModule { get; set; }
        public string Parameter3 { get; set; }
    }

    
}
