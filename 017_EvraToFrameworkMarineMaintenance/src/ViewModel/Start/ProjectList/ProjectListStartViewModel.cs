/*
 * Builds the projects list screen titled "Projects" with a resource icon. It pairs a side list of
 * projects with a detail view for one project.
 */
#region NameSpaces

using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Marine.ProjectList;
using EvraTo.Framework.Common.Model.Icons;

#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectList
{
    public class ProjectListStartViewModel : ListDetailViewModel<ProjectListResponseViewModel>
    {
        public ProjectListStartViewModel() : base("Projects", "Projects", new ResourceIcon("SubmitForApprovalJobGeometry"))
        {
        }

        protected override INavigationChild CreateDetail()
        {
            // The detail view and the side list below both get this screen's NavigationContext, so
            // they share it.
            return new ProjectListStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new ProjectListStartItemsViewModel(NavigationContext);
        }
    }
}
