/*
 * Sets up the travel-airfare start screen as a list/detail pair. The side list of year headers and
 * the detail pane with its tabs are both created with this screen's NavigationContext, so both
 * check one shared context ID in their message handlers.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.TravelAirfare
{
    /// <summary>
    /// Travel Airfare View Model
    /// </summary>
    public class TravelAirfareStartViewModel : ListDetailViewModel<BudgetMaintainerHeaderDetailViewModel>
    {
        #region Constructor
        public TravelAirfareStartViewModel() : base("Travel - Airfare", "Travel - Airfare", new ResourceIcon("FOGeometry")) { }

        protected override INavigationChild CreateDetail()
        {
            return new TravelAirfareStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new TravelAirfareStartItemsViewModel(NavigationContext);
        }

        #endregion
    }
}
