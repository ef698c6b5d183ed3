/*
 * Top-level list-detail screen for client charts. It pairs a side list fixed to vessel charts with
 * the tabbed detail pane, and both are built on this screen's navigation context.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{
    public class ClientChartOfAccountsStartViewModel : ListDetailViewModel<ClientChartHeaderResponseViewModel>
    {
        public ClientChartOfAccountsStartViewModel() : base("Vessel Client Chart", "Vessel Client Chart", new ResourceIcon("ClientChartOfAccountsGeometry"))
        {
        }

        protected override INavigationChild CreateDetail()
        {
            return new ClientChartOfAccountsStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            // The side list is always created for VesselEntityType.Vessel.
            return new ClientChartOfAccountsStartItemsViewModel(NavigationContext,VesselEntityType.Vessel);
        }
    }
}
