/*
 * Defines the list-and-detail screen for fund request configuration with a fixed title,
 * description and icon resource. The base class asks it for a side list and a detail view, and
 * both are built on this screen's navigation context so they share it.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest
{
    public class FundRequestConfigStartViewModel : ListDetailViewModel<UserMenuItemViewModel>
    {
        public FundRequestConfigStartViewModel()
             : base("Fund Request Configuration", "Fund Request Configuration",
                    new ResourceIcon("FundConfigGeometry")
                    )
        {
        }
        
        protected override INavigationChild CreateDetail()
        {
            return new FundRequestConfigStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new FundRequestConfigStartItemsViewModel(NavigationContext);
        }
    }
}
