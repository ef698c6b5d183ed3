/*
 * Provides the detail pane for a client chart header. Its content is a tab strip of four child
 * view models, and all four share this pane's navigation context.
 */
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{
    public class ClientChartOfAccountsStartItemViewModel : DetailViewModel<ClientChartHeaderResponseViewModel>
    {
        public ClientChartOfAccountsStartItemViewModel(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// Parameterless constructor that builds the pane on the design-time navigation context
        /// instead of a supplied one.
        /// </summary>
        public ClientChartOfAccountsStartItemViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        protected override INavigationChildCollection InitialiseItems()
        {
            // Tabs are passed in this order, and only the details tab is flagged IsSelected.
            return new TabCollectionViewModel(NavigationContext,
new ClientChartDetailsTabViewModel(NavigationContext) { IsSelected = true },
new ClientChartMappingTabViewModel(NavigationContext),
new ClientChartUsedByTabViewModel(NavigationContext),
new ClientChartLogsTabViewModel(NavigationContext)
);
        }
    }
}
