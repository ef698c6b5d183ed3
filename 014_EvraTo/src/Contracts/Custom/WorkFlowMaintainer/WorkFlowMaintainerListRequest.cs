/*
 * Filters the workflow list by module IDs and role IDs. Both lists are null unless set.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.WorkFlowMaintainer
{
    public class WorkFlowMaintainerListRequest
    {
        public List<string> WorkFlowMaintainerModuleIds { get; set; }
        public List<string> RoleIds { get; set; }        
    }
}
