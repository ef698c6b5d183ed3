/*
 * Side panel that lets the user pick a vessel from a lookup or an entry from a vessel filter tree,
 * and passes the choice to a callback as a FilterItemTree<UserMenuItem>. A lookup pick is wrapped
 * as a VesselFilterItem of type Vessel. Filter changes are passed on unless they are one of five
 * company, fleet or favourites types. GetItems returns an empty result, so the side list itself
 * loads no paged items. The parameterless constructor fills sample data only in design mode.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AutoLog.ViewModels.Start.VesselListing
{
    public partial class VesselListingSideViewModel : SideListViewModel<BaseScrollItem<VesselFilterItem>>
    {
        /// <summary>
        /// Receives each forwarded selection; set by the constructor and cleared in Cleanup.
        /// </summary>
        public Action<FilterItemTree<UserMenuItem>> UserMenuItemValueChanged;

        private VesselFilters _vesselFilter;
        public VesselFilters VesselFilter { get { return _vesselFilter; } set { Set(() => VesselFilter, ref _vesselFilter, value); } }

        private VesselLookupControlViewModel _vesselLookup;
        public VesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }

        public VesselListingSideViewModel(INavigationContext context, Action<FilterItemTree<UserMenuItem>> selectedItemChange)
            : this(context)
        {
            UserMenuItemValueChanged = selectedItemChange;
        }

        /// <summary>
        /// Builds sample lookup and filter data only when IsInDesignMode is true; at run time this
        /// constructor leaves both null.
        /// </summary>
        public VesselListingSideViewModel() : base(NavigationContext.DesignContext(), "Vessel tree")
        {
            if (IsInDesignMode)
            {
                VesselLookup = new VesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, true);
                VesselLookup.SelectedItem = new BaseScrollItem<VesselLookupWrapper>()
                {
                    Entity = new VesselLookupWrapper(new ManagementVesselDetail())
                };

                // The filter is given an array that holds only the Routing type.
                VesselFilter = new VesselFilters(NavigationContext.DesignContext(), true, new UserMenuItemType[] { UserMenuItemType.Routing});

            }
        }

        /// <summary>
        /// Ignores its argument and reads VesselLookup.SelectedItem; the chosen vessel's name and
        /// id become a UserMenuItem of type Vessel.
        /// </summary>
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (VesselLookup != null)
            {
                if (VesselLookup.SelectedItem != null)
                {
                    UserMenuItemValueChanged?.Invoke(new VesselFilterItem(base.NavigationContext,null, new UserMenuItem()
                                                                                                {
                                                                                                    DisplayText = VesselLookup.SelectedItem.Entity.VesselName,

                                                                                                    Identifier = VesselLookup.SelectedItem.Entity.VesselId,

                                                                                                    UserMenuItemType = UserMenuItemType.Vessel
                                                                                                }, true));
                }
            }
        }


        protected override async Task<ScrollResult<List<BaseScrollItem<VesselFilterItem>>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, object parameter, System.Threading.CancellationToken token)
        {
            // Always empty; the request, the parameter and the token are not used.
            return ScrollResult<List<BaseScrollItem<VesselFilterItem>>>.EmptyResult();
        }


        private void VesselFilter_ValueChanged(object sender, Framework.Common.Events.EventArgs<IFilterItem> e)
        {
     
            // Company, FleetOwnership, FavouriteVessels, FleetActive and VesselOwnership return
            // without notifying anyone; any other type, for example Routing, is forwarded.
            // SelectedItem and its Entity must be non-null here.
            if (VesselFilter.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.Company
                || VesselFilter.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.FleetOwnership
                || VesselFilter.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.FavouriteVessels
                || VesselFilter.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.FleetActive
                || VesselFilter.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.VesselOwnership)
            {
                return;
            }

            if (UserMenuItemValueChanged != null)
                UserMenuItemValueChanged.Invoke(VesselFilter.SelectedItem);
        }

        /// <summary>
        /// Child view models are cleaned up before they are released, and the callback is cleared
        /// so that nothing is forwarded after Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselFilter != null)
            {
                _vesselFilter.Cleanup();
                // Assigning the field bypasses Set, so no change notification is raised for
                // VesselFilter, unlike VesselLookup below.
                _vesselFilter = null;
            }

            if (VesselLookup != null)
            {
                VesselLookup.Cleanup();
                VesselLookup = null;
            }

            UserMenuItemValueChanged = null;

            // The base cleanup runs last, after the child view models have been released.
            base.Cleanup();
        }
    }
}
