/*
 * Carries a project activate or deactivate request: the project and status ids, the target active
 * flag, and the acting user and role identifier.
 */
namespace EvraTo.Framework.Common.Model.Marine.Maintainer.Project
{
    public class ActivateDeactivateProjectRequest
    {
        public string projectId { get; set; }
        public string statusId { get; set; }
        public bool isActive { get; set; }
        public string userId { get; set; }
        public string roleIdentifier { get; set; }
    }
}
