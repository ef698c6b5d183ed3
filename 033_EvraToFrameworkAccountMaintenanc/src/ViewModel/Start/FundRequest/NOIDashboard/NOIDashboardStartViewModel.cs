/*
 * Defines the NOI Dashboard list/detail screen with its title and icon, creating the side list and
 * the detail pane. When the detail pane reports new stage actions, it copies them onto the item
 * currently selected in the side list.
 */
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.NOIDashboard
{
    public class NOIDashboardStartViewModel : ListDetailViewModel<NOIPeriodVesselDetailsWrapperViewModel>
    {
        public NOIDashboardStartViewModel() : base("NOI Dashboard", "NOI Dashboard", new ResourceIcon("MonitoringPlanGeometry"))
        {

        }
        protected override INavigationChild CreateDetail()
        {
            return new NOIDashboardStartItemViewModel(NavigationContext);
        }
        protected override INavigationChildCollection CreateSideList()
        {
            // The subscription is made only if the detail already exists when the side list is
            // created.
            if (Detail != null)
            {
                ((NOIDashboardStartItemViewModel)Detail).StageActions += _startItemViewModel_MoveStageActions;

            }
            return new NOIDashboardStartItemsViewModel(NavigationContext);
        }

        private void _startItemViewModel_MoveStageActions()
        {
            // Both casts rely on the concrete types built by CreateDetail and CreateSideList; with
            // no selected item, nothing is copied.
            if (SideList != null && ((NOIDashboardStartItemsViewModel)SideList).SelectedItem != null)
            {
                ((NOIDashboardStartItemsViewModel)SideList).SelectedItem.Actions = ((NOIDashboardStartItemViewModel)Detail).Actions;
            }
        }
    }
}
