/*
 * One role attached to a workflow step, with a deletion flag, two status links and an optional
 * priority.
 */
namespace EvraTo.Contracts.Custom.WorkFlowMaintainer
{
    public class WorkFlowRoleDetail
    {
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public bool IsDeleted { get; set; }
        public string WfaId { get; set; }
        public string StatusId { get; set; }
        public string AttributeStatusId { get; set; }
        /// <summary>
        /// Null means that no priority was given.
        /// </summary>
        public int? Priority { get; set; }
    }
}
