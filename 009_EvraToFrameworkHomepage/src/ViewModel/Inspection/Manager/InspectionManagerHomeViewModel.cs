/*
 * Hosts the inspection manager home page as two child navigation items, Details and Items.
 * Initialise creates both with the page's own NavigationContext. Refresh passes its parameter to
 * both children before the base refresh, so Initialise must run before Refresh, or Details is
 * null.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Inspection.Manager
{
    public class InspectionManagerHomeViewModel : BaseNavigationViewModel
    {
        private InspectionManagerDetailsViewModel _details;
        private InspectionManagerItemsViewModel _items;

        public InspectionManagerDetailsViewModel Details
        {
            get => _details;
            set => Set(() => Details, ref _details, value);
        }

        public InspectionManagerItemsViewModel Items
        {
            get => _items;
            set => Set(() => Items, ref _items, value);
        }

        public InspectionManagerHomeViewModel() : base(
            "Inspections",
            "Inspection Manager Home",
            new ResourceIcon("HomepageGeometry"))
        {
            // For Design time data
            if (IsInDesignMode)
            {
                // Only in the designer, this navigates using the design-time context.
                NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), null);
            }
        }

        protected override void Initialise()
        {
            base.Initialise();

            Details = new InspectionManagerDetailsViewModel(NavigationContext);
            Items = new InspectionManagerItemsViewModel(NavigationContext);
        }

        protected override void Refresh(object parameter)
        {
            // The children refresh first, each through NavigateRefresh, and the page's own base
            // refresh runs after them.
            Details.NavigateRefresh(parameter);
            Items.NavigateRefresh(parameter);

            base.Refresh(parameter);
        }
    }
}
