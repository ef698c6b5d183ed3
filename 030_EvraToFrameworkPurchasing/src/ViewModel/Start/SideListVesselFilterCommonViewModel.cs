/*
 * Drives a side-list vessel filter that offers two ways to pick a vessel: a company-grouped tree
 * held in VesselFilters and a searchable vessel lookup. Whichever source changes last sets
 * SelectedTreeItem, and the selection in the other source is cleared, so only one choice is active
 * at a time. Each accepted choice calls RaiseFilterChange, which forwards to the owner-supplied
 * ApplyFilterAction. The tree is initialised through OnIsVesselsOpenChanged, and when it reports
 * Initialised a Leaving Management node is appended. Cleanup tears down both sources and the
 * selection and drops the callback.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    public class SideListVesselFilterCommonViewModel : BaseFilterViewModel
    {
        #region Public Fields

        /// <summary>
        /// Callback set by the owner and invoked on every accepted filter change; while it is null,
        /// RaiseFilterChange does nothing.
        /// </summary>
        public Action ApplyFilterAction;

        #endregion Public Fields

        #region Private Fields

        private VesselFilters _vesselFilter;
        private VesselLookupControlViewModel _vesselLookup;
        private bool _isVesselsOpen;
        private VesselFilterItem _selectedTreeItem;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        ///     This holds the vessel filter
        /// </summary>
        public VesselFilters VesselFilter => _vesselFilter;

        public VesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }

        /// <summary>
        ///     Flags if the Vessels is open
        /// </summary>
        public bool IsVesselsOpen
        {
            get { return _isVesselsOpen; }
            set
            {
                // Set reports whether the value actually changed, so assigning the same value
                // again does not repeat the initialisation check.
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                {
                    OnIsVesselsOpenChanged();
                }
            }
        }
        /// <summary>
        /// The vessel currently applied as the filter, taken either from the tree or from a lookup
        /// pick wrapped in a new VesselFilterItem.
        /// </summary>
        public VesselFilterItem SelectedTreeItem
        {
            get { return _selectedTreeItem; }
            set { Set(() => SelectedTreeItem, ref _selectedTreeItem, value); }
        }

        #endregion Public Properties

        #region Ctor

        public SideListVesselFilterCommonViewModel(INavigationContext context,
            bool fetchInManagementVessels) : base(context)
        {
            // The busy flag brackets construction, so the view can show activity while the tree
            // and lookup are created.
            AddIsBusy();
            Initialise(fetchInManagementVessels);
            RemoveIsBusy();
        }


        /// <summary>
        /// Parameterless constructor for design tools; outside design mode it leaves the filter and
        /// lookup unset.
        /// </summary>
        public SideListVesselFilterCommonViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                _vesselFilter = new VesselFilters(NavigationContext.DesignContext(), true);
                _vesselFilter.Initialise();
            }
        }

        #endregion Ctor

        #region Overrides of BaseViewModel

        protected override void RaiseFilterChange()
        {
            if (ApplyFilterAction != null)
            {
                ApplyFilterAction();
            }
        }


        private void OnCollectionRangedChanged(object sender, NotifyCollectionRangeChangedEventArgs<FilterItemTree<UserMenuItem>> eventArgs)
        {
            if ((_vesselFilter != null) &&
                (_vesselFilter.SelectedItem != null) &&
                (_vesselFilter.SelectedItem.Entity != null))
            {
                VesselLookup.SelectedItem = null;

                SelectedTreeItem = (VesselFilterItem)_vesselFilter.SelectedItem;
            }


            RaiseFilterChange();
        }
        #endregion

        #region Private Methods

        private void Initialise(bool fetchInManagementVessels)
        {

            _vesselFilter = new VesselFilters(NavigationContext, true, UserMenuItemType.Company);


            // Handlers are attached before the tree is initialised at the end of this method, so
            // the Initialised event cannot be missed and the Leaving Management node is always
            // added.
            _vesselFilter.ValueChanged += VesselsOnValueChanged;
            _vesselFilter.Initialised += VesselFilter_Initialised;


            // The lookup reports picks through VesselLookup_SelectedItemChanged; the flag is
            // passed straight through to it.
            VesselLookup = new VesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, fetchInManagementVessels);

            OnIsVesselsOpenChanged();
        }

        private void VesselFilter_Initialised(object sender, EventArgs eventArgs)
        {
            // Added as a root node with no identifier and HasChildren set. Selecting it applies no
            // filter, because VesselsOnValueChanged only accepts Vessel items.
            _vesselFilter.Add(new VesselFilterItem(NavigationContext, null, new UserMenuItem { DisplayText = "Leaving Management", HasChildren = true, Identifier = null, UserMenuItemType = UserMenuItemType.LeavingManagementVessel }, false));
        }

        private void OnIsVesselsOpenChanged()
        {
            // Initialises the tree at most once; later toggles of IsVesselsOpen find IsInitialised
            // true and do nothing.
            if (VesselFilter != null && !VesselFilter.IsInitialised)
            {
                VesselFilter.Initialise();
            }
        }

        private void VesselsOnValueChanged(object sender, Framework.Common.Events.EventArgs<Framework.Common.Model.IFilterItem> eventArgs)
        {
            // Only a selected Vessel node counts; company and Leaving Management nodes are ignored
            // and the current filter stays in place.
            if ((_vesselFilter != null) &&
                (_vesselFilter.SelectedItem != null) &&
                (_vesselFilter.SelectedItem.Entity != null) &&
                (_vesselFilter.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.Vessel))
            {
                // Clearing the lookup stops both sources from showing a selection at once.
                VesselLookup.SelectedItem = null;
                SelectedTreeItem = (VesselFilterItem)_vesselFilter.SelectedItem;
                RaiseFilterChange();
            }
        }

        private void VesselLookup_SelectedItemChanged(BaseScrollItem<Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper> selectedItem)
        {
            if (VesselLookup != null &&
                VesselLookup.SelectedItem != null &&
                VesselLookup.SelectedItem.Entity != null )
            {
                // The accounting company id is carried under the key CoyId, so readers of the
                // filter item get it alongside the vessel id.
                var temp = new Dictionary<string, object>
                {
                    { "CoyId", VesselLookup.SelectedItem.Entity.AccountingCompanyId }
                };

                if (VesselFilter != null &&
                    VesselFilter.SelectedItem != null)
                {
                    // Deselects the tree node so the lookup pick is the only visible choice.
                    VesselFilter.SelectedItem.IsSelected = false;
                }

                // Builds a standalone item that is not part of the tree. For a vessel named Aurora
                // in company 12, the text reads Aurora - 12 and Identifier is the vessel id.
                SelectedTreeItem = new VesselFilterItem(NavigationContext, null, new UserMenuItem { DisplayText = VesselLookup.SelectedItem.Entity.VesselName + " - " + VesselLookup.SelectedItem.Entity.AccountingCompanyId, Identifier = VesselLookup.SelectedItem.Entity.VesselId, UserMenuItemType = UserMenuItemType.Vessel, OtherIdentifiers = temp }, true);

                RaiseFilterChange();
            }
        }

        #endregion Private Methods

        #region Overrides

        public override void Cleanup()
        {
            if (_vesselFilter != null)
            {
                _vesselFilter.Cleanup();
                _vesselFilter = null;
            }

            // Each owned child is cleaned up before its reference is dropped, and base.Cleanup
            // runs last, after this view model's own resources are released.
            if (VesselLookup != null)
            {
                VesselLookup.Cleanup();
                VesselLookup = null;
            }

            if (SelectedTreeItem != null)
            {
                SelectedTreeItem.Cleanup();
                SelectedTreeItem = null;
            }

            // Dropping the callback stops any late event from calling back into the owner.
            ApplyFilterAction = null;

            base.Cleanup();
        }

        #endregion Overrides
    }
}
