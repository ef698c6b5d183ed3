/*
 * Sets up a list/detail screen over chart headers. The base class pairs a side list with a detail
 * pane. CreateDetail and CreateSideList supply those two view models, each built from this
 * screen's navigation context with AccountUsedBy.Vessel. The constructor only sets the title,
 * caption and icon.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource;


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityChartOfAccounts
{
    public class EntityChartOfAccountsStartViewModel : ListDetailViewModel<ChartHeaderResponseViewModel>
    {
        public EntityChartOfAccountsStartViewModel()
            : base("Entity Chart Of Accounts", "Entity Chart Of Accounts", new ResourceIcon("VesselChartOfAccountsGeometry"))
        {
        }

        protected override INavigationChild CreateDetail()
        {
            return new ChartHeaderItemViewModel(NavigationContext, AccountUsedBy.Vessel);
 
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new ChartHeaderItemsViewModel(NavigationContext, AccountUsedBy.Vessel);
        }
    }
}
