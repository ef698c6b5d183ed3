/*
 * Detail pane for a selected budget menu item, built from a single-select tab set with a details
 * tab and a logs tab. The details tab gets RefreshTabs as its parent-refresh callback. That
 * callback refreshes every tab again with the current Parameter, so a change made in the details
 * can reload the logs too.
 */
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CrewBudgetCostElement
{
    public class CrewBudgetCostElementStartItemViewModel : DetailViewModel<BudgetMenuItemWrapperViewModel>
    {
        public CrewBudgetCostElementStartItemViewModel(INavigationContext context) : base(context)
        {
        }

        public CrewBudgetCostElementStartItemViewModel() : base(NavigationContext.DesignContext())
        {
        }

        private void RefreshTabs()
        {
            // Items is null until InitialiseItems has built the tab collection.
            if (Items != null)
            {
                Items.Refresh(Parameter);
            }
        }

        public override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }

        protected override INavigationChildCollection InitialiseItems()
        {
            // The details tab is passed to the constructor, and the logs tab is added afterwards,
            // so details comes first.
            INavigationChildCollection items = new TabCollectionViewModel(NavigationContext, isSingleSelect: true, new[] { new CrewBudgetCostElementDetailTabViewModel(NavigationContext, refreshParentAction: RefreshTabs) });
            items.Add(new CrewBudgetCostElementLogsTabViewModel(NavigationContext));
            return items;
        }
    }
}
