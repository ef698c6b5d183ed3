/*
 * List-detail screen titled "Pay Scale Items" with the "BudgetCostGeometry" icon. Its side list is
 * the crew cost element account tree, and its detail is the tabbed item view. Both are created
 * with this screen's navigation context.
 */
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CrewBudgetCostElement
{
    public class CrewBudgetCostElementStartViewModel : ListDetailViewModel<BudgetMenuItemWrapperViewModel>
    {
        public CrewBudgetCostElementStartViewModel() : base("Pay Scale Items", "Pay Scale Items", new ResourceIcon("BudgetCostGeometry"))
        {
        }
        protected override INavigationChild CreateDetail()
        {
            return new CrewBudgetCostElementStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new CrewBudgetCostElementStartItemsViewModel(NavigationContext);
        }
    }
}
