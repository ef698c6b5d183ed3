/*
 * Builds the detail pane of the master report definition screen. Its items are a tab collection
 * with two tabs: a report definition tab and an audit tab, both sharing this pane's navigation
 * context.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Master
{
    public class ReportsDefinitionMasterStartItemViewModel : DetailViewModel
    {
        public ReportsDefinitionMasterStartItemViewModel(INavigationContext context)
            : base(context)
        {

        }

        public override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }

        protected override INavigationChildCollection InitialiseItems()
        {
            // Every tab gets the same NavigationContext as this pane, so the pane and both tabs
            // run within one navigation scope.
            return new TabCollectionViewModel(NavigationContext, new MasterReportDefinitionTabViewModel(NavigationContext), new MasterReportDefAuditTabViewModel(NavigationContext));
        }
    }
}
