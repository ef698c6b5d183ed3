/*
 * Defines the top-level master report definition screen as a list/detail view. The constructor
 * passes the base a title, a caption and an icon resource key. The two factory overrides supply
 * the side list of master charts and the tabbed detail pane, both built on this screen's
 * NavigationContext.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Master
{
    public class ReportsDefinitionMasterStartViewModel : ListDetailViewModel<MasterChartPreviewViewModel>
    {
        public ReportsDefinitionMasterStartViewModel()
            : base("Report Definition - Master", "Report Definition - Master", new ResourceIcon("ReportDefinitionStandardGeometry"))
        {
            
        }
        protected override INavigationChild CreateDetail()
        {
            return new ReportsDefinitionMasterStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            // The side list yields MasterChartPreviewViewModel items, the same type as this
            // class's generic argument, so its items match what the list/detail base expects.
            return new ReportsDefinitionMasterStartItemsViewModel(NavigationContext);
        }
    }
}
