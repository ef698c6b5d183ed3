/*
 * Sets up the client report definition screen. It is a list-detail view titled "Report Definition
 * - Client". Its two factory overrides supply the side list of client chart headers and the
 * matching detail pane, and both share this view's NavigationContext.
 */
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsDefinition.Client
{
    public class ReportsDefinitionClientStartViewModel : ListDetailViewModel<ClientChartHeaderResponseViewModel>
    {

        public ReportsDefinitionClientStartViewModel() : base("Report Definition - Client", "Report Definition - Client", new Common.Model.Icons.ResourceIcon("ReportDefinitionClientGeometry"))
        {


        }

        /// <summary>
        /// The detail and the side list are built on the same NavigationContext, so they work
        /// within the same navigation scope.
        /// </summary>
        protected override INavigationChild CreateDetail()
        {
            return new ReportsDefinitionClientStartItemViewModel(this.NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new ReportsDefinitionClientStartItemsViewModel(this.NavigationContext);
        }

    }
}
