/*
 * Side-panel filter state for a dashboard. It keeps one selected vessel filter, picked either from
 * a vessel filter tree or from a vessel lookup list. Initialise builds both sources and subscribes
 * to their change events. Each change stores the pick in SelectedVesselFilter, clears the
 * selection in the other source and then runs the callback passed to the constructor through
 * RaiseFilterChange. Cleanup tears down both sources and drops the callback and command.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel
{
    public class OfficeHazoccDashboardSideViewModel : BaseFilterViewModel
    {
        #region - Delegates -

        /// <summary>
        /// Filter-changed callback. It is combined with += in the constructor, invoked only by
        /// RaiseFilterChange and set to null in Cleanup.
        /// </summary>
        public Action ApplyFilterAction;

        #endregion - Delegates -

        #region - Private Fields -

        private bool _isVisible;
        private bool _isVesselsOpen;
        private VesselFilters _vessels;
        private MotoMocoVesselLookupConotrolViewModel _vesselLookup;
        private UserMenuItem _selectedVesselFilter;
        private RelayCommand _closeCommand;

        #endregion - Private Fields -

        #region - Public Properties -

        public VesselFilters Vessels
        {
            get { return _vessels; }
            set
            {
                Set(() => Vessels, ref _vessels, value);
            }
        }

        public MotoMocoVesselLookupConotrolViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set
            {
                Set(() => VesselLookup, ref _vesselLookup, value);
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                Set(() => IsVisible, ref _isVisible, value);
            }
        }

        public bool IsVesselsOpen
        {
            get { return _isVesselsOpen; }
            set
            {
                // Set returns true only when the value really changes, so assigning the same value
                // again does not rerun the tree initialisation check.
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                    OnIsVesselsOpenChanged();
            }
        }

        public UserMenuItem SelectedVesselFilter
        {
            get { return _selectedVesselFilter; }
            set
            {
                Set(() => SelectedVesselFilter, ref _selectedVesselFilter, value);
            }
        }

        #region - Commands -

        public RelayCommand CloseCommand
        {
            // Created on first access and then cached; it only hides the panel by setting
            // IsVisible to false.
            get { return _closeCommand ?? (_closeCommand = new RelayCommand(() => this.IsVisible = false)); }
        }

        #endregion - Commands -

        #endregion - Public Properties -

        public OfficeHazoccDashboardSideViewModel(INavigationContext context, Action filterAction) : base(context)
        {
            // The callback is attached before Initialise runs, so it is already in place if
            // initialisation raises a filter change.
            ApplyFilterAction += filterAction;
            Initialise();
        }

        /// <summary>
        /// This constructor skips Initialise, so Vessels, VesselLookup and the callback stay null.
        /// </summary>
        public OfficeHazoccDashboardSideViewModel() : base(NavigationContext.DesignContext()) { }

        #region - Private Functions -

        /// <summary>
        /// Nothing happens unless the tree has a selected item with a non-null entity; the tree
        /// selection then replaces any lookup selection.
        /// </summary>
        private void Vessels_ValueChanged(object sender, EventArgs<Framework.Common.Model.IFilterItem> e)
        {
            if (Vessels != null && Vessels.SelectedItem != null && Vessels.SelectedItem.Entity != null)
            {
                this.SelectedVesselFilter = this.Vessels.SelectedItem.Entity;

                // Clearing the lookup selection leaves only one source selected;
                // VesselLookup_SelectedItemChanged does nothing for a null selection.
                if (VesselLookup != null && VesselLookup.SelectedItem != null)
                    this.VesselLookup.SelectedItem = null;

                RaiseFilterChange();
            }
        }

        /// <summary>
        /// The selectedItem argument is ignored; the handler reads VesselLookup.SelectedItem and
        /// wraps its vessel id and name in a new Vessel-typed UserMenuItem.
        /// </summary>
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (VesselLookup != null && VesselLookup.SelectedItem != null)
            {
                this.SelectedVesselFilter = new UserMenuItem()
                {
                    Identifier = VesselLookup.SelectedItem.Entity.VesselId,
                    DisplayText = VesselLookup.SelectedItem.Entity.VesselName,
                    UserMenuItemType = UserMenuItemType.Vessel
                };

                // The tree item is unselected through its IsSelected flag rather than by clearing
                // Vessels.SelectedItem.
                if (Vessels != null && Vessels.SelectedItem != null)
                    Vessels.SelectedItem.IsSelected = false;

                RaiseFilterChange();
            }
        }

        private void OnIsVesselsOpenChanged()
        {
            // Both opening and closing the panel reach here; the IsInitialised check stops a
            // second initialisation after Initialise has already run it.
            if (_vessels != null && !_vessels.IsInitialised)
                _vessels.Initialise();
        }

        private void VesselTree_Initialised(object sender, EventArgs e)
        {
            // Once the tree holds items but none is selected, the callback runs for the unselected
            // state.
            if (Vessels != null && Vessels.Any() && Vessels.SelectedItem == null)
                RaiseFilterChange();
        }

        #endregion

        #region - Public Functions -

        public void Initialise()
        {
            AddIsBusy();

            // Every UserMenuItemType except Fleet is allowed in the tree.
            List<UserMenuItemType> menuItemsToAllow = Enum.GetValues(typeof(UserMenuItemType)).Cast<UserMenuItemType>().ToList();

            menuItemsToAllow.Remove(UserMenuItemType.Fleet);

            Vessels = new VesselFilters(NavigationContext, true, menuItemsToAllow.ToArray());
            Vessels.Initialised += VesselTree_Initialised;
            Vessels.Initialise();

            VesselLookup = new MotoMocoVesselLookupConotrolViewModel(NavigationContext, VesselLookup_SelectedItemChanged, true);

            // ValueChanged is subscribed only after the tree's Initialise call has returned.
            Vessels.ValueChanged += Vessels_ValueChanged;

            RemoveIsBusy();
        }

        protected override void RaiseFilterChange()
        {
            if (ApplyFilterAction != null)
                ApplyFilterAction();
        }

        /// <summary>
        /// After this, the null fields make the handlers' guards and RaiseFilterChange do nothing.
        /// </summary>
        public override void Cleanup()
        {
            if (_vessels != null)
            {
                _vessels.Cleanup();
                _vessels = null;
            }

            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }

            if (ApplyFilterAction != null)
                ApplyFilterAction = null;

            if (_closeCommand != null)
                _closeCommand = null;

            base.Cleanup();
        }

        #endregion - Public Functions -
    }
}
