/*
 * Builds the victualing screen from the shared list-detail pattern with a victualing title and
 * icon. The side list is a VictualingStartItemsViewModel of template headers and the detail is a
 * VictualingStartItemViewModel, both created on this screen's navigation context.
 */
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Victualing
{
    public class VictualingStartViewModel : ListDetailViewModel<BudgetMaintainerHeaderViewModel>
    {
        public VictualingStartViewModel() : base("Victualing", "Victualing", new ResourceIcon("VictualingGeometry"))
        {
        }

        protected override INavigationChild CreateDetail()
        {
            return new VictualingStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new VictualingStartItemsViewModel(NavigationContext);
        }
    }
}
