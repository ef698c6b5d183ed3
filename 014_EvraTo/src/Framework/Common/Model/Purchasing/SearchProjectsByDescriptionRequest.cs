/*
 * Carries the ProjectDescription text used to search projects.
 */
namespace EvraTo.Framework.Common.Model.Purchasing {
    public class SearchProjectsByDescriptionRequest {
        public string ProjectDescription { get; set; }
    }
}
