/*
 * Asks to complete a project, carrying a completion comment and the acting user and role
 * identifier.
 */
namespace EvraTo.Framework.Common.Model.Marine.Maintainer.Project
{
    public class CompleteProjectRequest
    {
        public string projectId { get; set; }
        public string completeComment { get; set; }
        public string userId { get; set; }
        public string roleIdentifier { get; set; }
    }
}
