/*
 * Hosts the entity client chart start screen as a list-detail view: the side list holds client
 * chart headers for operating entities, and the detail pane shows the selected header through the
 * client chart item view model.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityClientChartOfAccounts
{
    public class EntityClientChartOfAccountsStartViewModel : ListDetailViewModel<ClientChartHeaderResponseViewModel>
    {
        public EntityClientChartOfAccountsStartViewModel()
            : base("Entity Client Chart", "Entity Client Chart", new ResourceIcon("ClientChartOfAccountsGeometry")) { }

        protected override INavigationChild CreateDetail()
        {
            return new ClientChartOfAccountsStartItemViewModel(NavigationContext);
        }
        protected override INavigationChildCollection CreateSideList()
        {
            // The operating entity type limits the side list to operating client charts.
            return new ClientChartOfAccountsStartItemsViewModel(NavigationContext, VesselEntityType.Operating);
        }
    }
}
