/*
 * Defines the wage scale types list/detail screen, passing its title, header and icon to the base
 * class. The two factory overrides build the side list and the detail view models. Both receive
 * the same NavigationContext, and the detail compares incoming messages against that context's ID.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.BudgetAssumption
{
    public class BudgetAssumptionStartViewModel : ListDetailViewModel<MasterTableMappingResponseViewModel>
    {
        public BudgetAssumptionStartViewModel()
         : base("Wage Scales Types", "Wage Scales Types", new ResourceIcon("WageScaleTypeGeometry"))
        {
        }

        protected override INavigationChild CreateDetail()
        {
            return new BudgetAssumptionStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new BudgetAssumptionStartItemsViewModel(NavigationContext);
        }
    }
}
