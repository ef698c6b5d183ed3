/*
 * Sets up the master chart of accounts screen as a list-detail layout. The side list loads and
 * filters charts, and the detail pane shows tabs for the chosen chart. Both are created with this
 * screen's navigation context.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts
{
    public class MasterChartOfAccountsStartViewModel : ListDetailViewModel<MasterChartPreviewViewModel>
    {
        public MasterChartOfAccountsStartViewModel() : base("Master Chart Of Accounts", "Master Chart Of Accounts", new ResourceIcon("MasterChartOfAccountsGeometry"))
        {

        }

        protected override INavigationChild CreateDetail()
        {
            return new MasterChartOfAccountsStartItemViewModel(base.NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new MasterChartOfAccountsStartItemsViewModel(base.NavigationContext);
        }
    }
}
