/*
 * Sets up the seniority maintainer screen as a list/detail view titled "Seniority" with the
 * SeniorOfficerGeometry icon. Its side list and detail pane are both built on this screen's
 * navigation context.
 */
namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Seniority
{
    using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.Patterns;
    using EvraTo.Framework.Common.Module.ViewModelBase;

    #region SeniorityStartViewModel

    public class SeniorityStartViewModel : ListDetailViewModel<MasterTableMappingResponseViewModel>
    {
        #region Constructors

        public SeniorityStartViewModel()
            : base("Seniority", "Seniority", new ResourceIcon("SeniorOfficerGeometry"))
        {
           
        }

        #endregion

        #region Overridden Methods

        protected override INavigationChild CreateDetail()
        {
           // Sharing NavigationContext matters because the detail pane applies only those
           // entity-changed messages whose ContextId matches this context's ID.
           return new SeniorityStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new SeniorityStartItemsViewModel(NavigationContext);
        }
        #endregion
    }
    #endregion
}
