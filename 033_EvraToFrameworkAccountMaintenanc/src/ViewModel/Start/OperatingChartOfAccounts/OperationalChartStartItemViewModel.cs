/*
 * Start item for the vessel chart of accounts. Its side list and its detail are both created with
 * AccountUsedBy.Vessel, so both show vessel charts under the given title and icon.
 */
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class OperationalChartStartItemViewModel : ListDetailViewModel<ChartHeaderResponseViewModel>
    {
        public OperationalChartStartItemViewModel() :
            base("Vessel Chart Of Accounts",
            "Vessel Chart Of Accounts",
            new ResourceIcon("VesselChartOfAccountsGeometry"))
        {
        }

        /// <summary>
        /// Side list of chart headers, limited to vessel charts by the passed type.
        /// </summary>
        protected override INavigationChildCollection CreateSideList()
        {
            return new ChartHeaderItemsViewModel(NavigationContext, AccountUsedBy.Vessel);
        }

        /// <summary>
        /// Detail view for the selected chart, created with the same vessel type as the list.
        /// </summary>
        protected override INavigationChild CreateDetail()
        {
            return new ChartHeaderItemViewModel(NavigationContext, AccountUsedBy.Vessel);
        }
    }
}
