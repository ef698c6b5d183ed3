using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AutoLog.ViewModels.Start.VesselListing
{
    public partial class VesselListingSideViewModel
    {
        /// <summary>
        /// Builds the vessel lookup and the vessel tree; a vessel picked in either is passed on
        /// through UserMenuItemValueChanged.
        /// </summary>
        public VesselListingSideViewModel(INavigationContext context)
            : base(context, "Vessel tree")
        {
            VesselLookup = new VesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, true);

            VesselFilter = new VesselFilters(NavigationContext, true, new UserMenuItemType[] { UserMenuItemType.Routing });
            VesselFilter.ValueChanged += VesselFilter_ValueChanged;
            VesselFilter.Initialise();
        }
    }
}
