/*
 * Supplies the list-and-detail screen for existing operational budgets: the base class receives
 * its titles and icon key through the constructor, and the two factory overrides hand it a
 * side-list view model and a detail view model, both built on this screen's NavigationContext.
 */
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets
{
        public class ExistingBudgetsStartViewModel : ListDetailViewModel<ExistingBudgetHierarchyItemViewModel>
        {
                public ExistingBudgetsStartViewModel()
                        : base("Operational Budgets", "Operational Budgets", new Framework.Common.Model.Icons.ResourceIcon("NewOpportunitiesGeometry"))
                {

                }

                protected override INavigationChild CreateDetail()
                {
                        return new ExistingBudgetsStartItemViewModel(NavigationContext);
                }        
            
                protected override INavigationChildCollection CreateSideList()
                {
                        return new ExistingBudgetsStartItemsViewModel(NavigationContext);
                }
        }
}
