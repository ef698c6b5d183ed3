/*
 * Side-filter view model for the drydock overview that turns a vessel-tree pick or a vessel-lookup
 * pick into the MenuItem of a shared DrydockStartParameter and reports each accepted change
 * through ApplyFilterAction. Initialise builds the tree and the lookup and wires their events, but
 * the tree is initialised only when the vessels panel is toggled, and its Initialised event then
 * adds extra nodes asynchronously. A tree pick clears the lookup's selection so that one source
 * drives the filter at a time. The owner reads the result through GetVesselId, GetIdentifier,
 * GetMenuType and GetDisplayText, calls Refresh to swap parameters and calls Cleanup to release
 * everything.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight;
using Telerik.Windows.Controls.GridView;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using IFilterItem = EvraTo.Framework.Common.Model.IFilterItem;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ModuleNavigation.Drydock;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Drydock.ViewModel.SideFilter
{
    public class DrydockOverviewSideFilterViewModel : BaseFilterViewModel
    {
        #region Properties

        #region Public

        #region Global Events

        /// <summary>
        /// Receives the current parameter on every filter change; RaiseFilterChange is its only
        /// caller here and skips it while it is unset.
        /// </summary>
        public Action<DrydockStartParameter> ApplyFilterAction;

        #endregion

        #endregion

        #region Private

        private UserMenuItem _selectedVessel;

        /// <summary>
        /// When true, VesselsOnValueChanged ignores tree selections of any type other than Vessel;
        /// lookup picks only ever produce Vessel items or null.
        /// </summary>
        private bool _selectOnlyVessel;

        #endregion

        #endregion

        #region Binding Properties

        /// <summary>
        /// The <see cref="DrydockParameter" /> property's name.
        /// </summary>
        private DrydockStartParameter _drydockParameter;

        /// <summary>
        /// Sets and gets the DrydockParameter property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public DrydockStartParameter DrydockParameter
        {
            get { return _drydockParameter; }
            set { Set(() => DrydockParameter, ref _drydockParameter, value); }
        }

        /// <summary>
        /// The <see cref="VesselLookup" /> property's name.
        /// </summary>
        private CommonVesselLookupControlViewModel _vesselLookup;

        /// <summary>
        /// Sets and gets the VesselLookup property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public CommonVesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }

        /// <summary>
        /// The <see cref="Vessels" /> property's name.
        /// </summary>
        private VesselFilters _vessels;

        /// <summary>
        /// Sets and gets the Vessels property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public VesselFilters Vessels
        {
            get { return _vessels; }
            set { Set(() => Vessels, ref _vessels, value); }
        }

        /// <summary>
        /// When the user clicks the expand we need to make sure we initialise the tree if not done so.
        /// </summary>
        private bool _isVesselsOpen;
        public bool IsVesselsOpen
        {
            get => _isVesselsOpen;
            set
            {
                // Set returns true only when the value actually changes, so the tree check runs on
                // real opens and closes but not on re-assigning the same value.
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                {
                    OnIsVesselsOpenChanged();
                }
            }
        }

        #endregion

        #region Construction and Initialisation

        public DrydockOverviewSideFilterViewModel(DrydockStartParameter filter, INavigationContext context, bool selectOnlyVessel) : base(context)
        {
            _selectOnlyVessel = selectOnlyVessel;
            _drydockParameter = filter;
            if (_drydockParameter != null)
            {
                // Changes reported by the parameter itself are forwarded to ApplyFilterAction as
                // well; Refresh later moves this subscription to a new parameter.
                _drydockParameter.FilterChanged += RaiseFilterChange;
            }

            // Initialise runs after the parameter is stored, although at that point it only builds
            // the tree and lookup and does not touch the parameter.
            Initialise();
        }

        public DrydockOverviewSideFilterViewModel() : base(NavigationContext.DesignContext())
        {
            // Sample data is built only inside a designer; at runtime this constructor leaves the
            // tree and lookup unset.
            if (IsInDesignMode)
            {
                // Generate the vessel menu item for the design time fleet.
                _vessels = new VesselFilters(null, true, UserMenuItemType.Fleet);

                // Generate a vessel lookup with a sample selected item.

                VesselLookup = new CommonVesselLookupControlViewModel(NavigationContext, null, true)
                {
                    SelectedItem = new BaseScrollItem<VesselLookupWrapper>
                    {
                        Entity = new VesselLookupWrapper(new ManagementVesselDetail
                        {
                            VesselId = "DEMO001",
                            VesselName = "Sample Vessel",
                            AccountingCompanyId = "1492"
                        })
                    }
                };

                _vessels.Initialise();
            }
        }

        #endregion

        #region PropertyBinding Updates

        protected override void RaiseFilterChange()
        {
            ApplyFilterAction?.Invoke(_drydockParameter);
        }

        /// <summary>
        /// This handler runs on every toggle, but the guard makes the tree initialise only once, on
        /// the first toggle after it is built.
        /// </summary>
        private void OnIsVesselsOpenChanged()
        {
            // When the vessel level has been changed it is possible that the vessel tree has not be initialised yet.
            if (_vessels != null && !_vessels.IsInitialised)
            {
                _vessels.Initialise();
            }
        }

        #endregion

        #region Initialisation

        private void Initialise()
        {
            AddIsBusy();

            var userMenuItemTypes = new[]
            {
                UserMenuItemType.Fleet,
                UserMenuItemType.Office
            };

            // The tree offers Fleet and Office nodes at the top level and is created with a null
            // first argument.
            _vessels = new VesselFilters(null, true, userMenuItemTypes)
            {
                IsVesselWithoutCoyRequired = 1
            };

            _vessels.ValueChanged += VesselsOnValueChanged;
            // After the tree has loaded, VesselTreeInitialised adjusts its nodes; ValueChanged
            // handles the user's picks.
            _vessels.Initialised += VesselTreeInitialised;

            // The lookup calls back into VesselLookup_SelectedItemChanged, which is the second way
            // to set the filter.
            VesselLookup = new CommonVesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, true);

            RemoveIsBusy();
        }

        private void VesselsOnValueChanged(object sender, EventArgs<IFilterItem> eventArgs)
        {
            if (Vessels != null && Vessels.SelectedItem != null && Vessels.SelectedItem.Entity != null)
            {
                // For example, with _selectOnlyVessel true, picking a Fleet node leaves the
                // parameter untouched and raises nothing, while picking a Vessel node stores it;
                // with _selectOnlyVessel false, any node is accepted.
                if (!_selectOnlyVessel || Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.Vessel)
                {
                    _drydockParameter.MenuItem = Vessels.SelectedItem.Entity;

                    if (VesselLookup != null && VesselLookup.SelectedItem != null)
                    {
                        // Clears the lookup so it no longer shows a vessel the tree pick has
                        // replaced.
                        VesselLookup.SelectedItem = null;
                    }

                    RaiseFilterChange();
                }
            }
        }

        private void VesselTreeInitialised(object sender, EventArgs eventArgs)
        {
            // The event handler is synchronous, so it starts the async node work and discards the
            // returned task.
            _ = VesselTreeInitialisedAsync();
        }

        private async Task VesselTreeInitialisedAsync()
        {
            AddIsBusy();

            try
            {
                // The office node is replaced first, then further nodes are fetched; the finally
                // block clears the busy state even if either call throws.
                SharedFunctions.ReplaceOfficeNodeAddTechnicalOfficeNode(NavigationContext, Vessels);
                await SharedFunctions.GetAdditionalVesselTreeNode(NavigationContext, Vessels);
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            // A null selection, such as the one the tree handler sets, fails this check and so
            // changes nothing.
            if (VesselLookup != null && VesselLookup.SelectedItem != null)
            {
                // The lookup entity becomes a Vessel-type menu item built from its name and id; a
                // selection with no entity clears the MenuItem but still raises a change.
                DrydockParameter.MenuItem = VesselLookup.SelectedItem.Entity == null ? null : new UserMenuItem
                {
                    DisplayText = VesselLookup.SelectedItem.Entity.VesselName,
                    Identifier = VesselLookup.SelectedItem.Entity.VesselId,
                    UserMenuItemType = UserMenuItemType.Vessel
                };

                RaiseFilterChange();
            }
            
        }
        

        #endregion

        #region Public

        /// <summary>
        /// Swaps the parameter and moves the FilterChanged subscription to the new instance;
        /// no change is raised here.
        /// </summary>
        public void Refresh(DrydockStartParameter filter)
        {
            AddIsBusy();

            // Unsubscribing first stops the old parameter from pushing changes through this view
            // model after the swap.
            if (_drydockParameter != null)
            {
                _drydockParameter.FilterChanged -= RaiseFilterChange;
            }

            _drydockParameter = filter;

            if (_drydockParameter != null)
            {
                _drydockParameter.FilterChanged += RaiseFilterChange;
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Sets the dates on the filter.
        /// </summary>
        public void SetDates(DateTime fromDate, DateTime toDate)
        {
            DrydockParameter.SetDates(fromDate, toDate);
        }

        /// <summary>
        /// Returns the identifier only for a Vessel-type item; for example, a Fleet pick returns
        /// null here, and its id comes from GetIdentifier.
        /// </summary>
        public string GetVesselId()
        {
            if (IsSelectedType(UserMenuItemType.Vessel))
            {
                if (DrydockParameter is { MenuItem: { } })
                {
                    return DrydockParameter.MenuItem.Identifier;
                }
            }

            return null;
        }

        /// <summary>
        /// The mirror of GetVesselId: returns the identifier of any non-Vessel item, such as a
        /// Fleet or Office node, and null for a Vessel item or when no item is set.
        /// </summary>
        public string GetIdentifier()
        {
            if (!IsSelectedType(UserMenuItemType.Vessel))
            {
                if (DrydockParameter is { MenuItem: { } })
                {
                    return DrydockParameter.MenuItem.Identifier;
                }
            }

            return null;
        }

        /// <summary>
        /// Current <see cref="UserMenuItemType"/> from the vessel tree.
        /// </summary>
        public string GetMenuType()
        {
            // The type is found from the parameter and the tree state, then converted to a string
            // by SharedFunctions.
            var userMenuItemType = FindSelectedItemType();

            var menuItemType = SharedFunctions.GetSelectedUserMenuType(userMenuItemType);
            return menuItemType;
        }

        public string GetDisplayText()
        {
            // Returns null both when no item is set and when its text is blank or whitespace.
            if (_drydockParameter is { MenuItem: { } } && !string.IsNullOrWhiteSpace(_drydockParameter.MenuItem.DisplayText))
            {
                return _drydockParameter.MenuItem.DisplayText;
            }

            return null;
        }

        #endregion

        #region Private

        private UserMenuItemType FindSelectedItemType()
        {
            // A Vessel item held by the parameter wins outright, which covers lookup picks that
            // never touch the tree.
            if (_drydockParameter is { MenuItem: { } } && DrydockParameter.MenuItem.UserMenuItemType == UserMenuItemType.Vessel)
            {
                return DrydockParameter.MenuItem.UserMenuItemType;
            }

            // This branch is entered when a top-level node is selected or the tree has no nodes;
            // with an empty tree, the parameter's own item type is used.
            if (_vessels.Any(x => x.IsSelected) || _vessels.Count == 0)
            {
                if (_drydockParameter is { MenuItem: { } } && _vessels.Count == 0)
                {
                    return DrydockParameter.MenuItem.UserMenuItemType;
                }

                // Also reached when the tree is empty and the parameter has no menu item; Unknown
                // is then returned for the empty sequence.
                return _vessels.Where(x => x.IsSelected).Select(x => x.Entity.UserMenuItemType).DefaultIfEmpty(UserMenuItemType.Unknown).First();
            }

            // Otherwise the selection sits deeper, and the top-level node's type is reported; for
            // example, a vessel selected under a Fleet node yields Fleet.
            foreach (var vessel in _vessels)
            {
                if (vessel.Items.Any(x => x.IsSelected))
                {
                    return vessel.Entity.UserMenuItemType;
                }

                // Checks the grandchild level too; deeper levels are not searched, and Unknown is
                // returned if nothing is found.
                foreach (var vessels in vessel.Items)
                {
                    if (vessels.Items != null && vessels.Items.Any(x => x.IsSelected))
                    {
                        return vessel.Entity.UserMenuItemType;
                    }
                }
            }

            return UserMenuItemType.Unknown;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Check if the type is the selected type.
        /// </summary>
        private bool IsSelectedType(UserMenuItemType type)
        {
            // Returns false when the parameter or its menu item is null.
            return DrydockParameter is { MenuItem: { } } && DrydockParameter.MenuItem.UserMenuItemType == type;
        }

        #endregion

        #region Overrides

        public override void Cleanup()
        {
            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }

            if (_vessels != null)
            {
                // The handlers are detached before the tree is cleaned up, so the tree can no
                // longer call back into this instance.
                _vessels.ValueChanged -= VesselsOnValueChanged;
                _vessels.Initialised -= VesselTreeInitialised;
                _vessels.Cleanup();
                _vessels = null;
            }

            // Cleanup is also called on the parameter, which was passed in from outside, not only
            // on objects this class created.
            _drydockParameter?.Cleanup();
            _drydockParameter = null;

            // Clearing the callback drops the reference to the owner's handler.
            ApplyFilterAction = null;

            base.Cleanup();
        }

        #endregion
    }
}
