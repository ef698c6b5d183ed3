/*
 * Company hierarchy screen in list-detail form. The base constructor receives the title and icon.
 * The two factory methods supply the parent company side list and the child company detail view,
 * both sharing this screen's NavigationContext.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase.AccCompanyHierarchy;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccCompanyHierarchy
{
    public class AccCompanyHierarchyStartViewModel : ListDetailViewModel<AccCompanyResponseViewModel>
    {
        public AccCompanyHierarchyStartViewModel()
            : base("Company Hierarchy", "Company Hierarchy", new ResourceIcon("CompanyMaintainer"))
        {

        }

        protected override INavigationChild CreateDetail()
        {
            return new AccCompanyHierarchyStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new AccCompanyHierarchyStartItemsViewModel(NavigationContext);
        }
    }

}
