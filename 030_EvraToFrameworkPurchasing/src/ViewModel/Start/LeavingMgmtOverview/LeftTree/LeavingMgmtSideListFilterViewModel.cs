/*
 * Keeps a vessel tree filter and a vessel lookup in step for the leaving management side list, and
 * reports every filter change through ApplyFilterAction. The runtime constructor builds the tree
 * filter, subscribes to its value and range events, then creates the lookup with a selection
 * callback. Picking a tree node clears the lookup, while picking a lookup vessel deselects the
 * tree node and builds a standalone tree item for that vessel. SelectedTreeItem holds whichever
 * selection is current, and Cleanup detaches the handlers and releases both sources.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.LeavingMgmtOverview.LeftTree
{
    public class LeavingMgmtSideListFilterViewModel : BaseFilterViewModel
    {
        private LeavingMgmtVesselFilters _vesselFilter;
        private LeavingMgmtLookupControlViewModel _vesselLookup;
        private bool _isVesselsOpen;
        private LeavingMgmtVesselFilterItem _selectedTreeItem;

        /// <summary>
        /// Callback run by RaiseFilterChange and assigned by the owner; while it is null, filter
        /// changes go nowhere.
        /// </summary>
        public Action ApplyFilterAction;

        public LeavingMgmtVesselFilters VesselFilter
        {
            get { return _vesselFilter; }
            set
            {
                // Set returns true only when the value differs, so assigning the same filter again
                // raises no filter change.
                if (Set(() => VesselFilter, ref _vesselFilter, value))
                {
                    RaiseFilterChange();
                }
            }
        }

        public LeavingMgmtLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set
            {
                Set(() => VesselLookup, ref _vesselLookup, value);
            }
        }

        public bool IsVesselsOpen
        {
            get { return _isVesselsOpen; }
            set
            {
                // Opening the vessel section initialises the tree filter if that has not happened
                // yet.
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                {
                    OnIsVesselsOpenChanged();
                }
            }
        }

        public LeavingMgmtVesselFilterItem SelectedTreeItem
        {
            get { return _selectedTreeItem; }
            set
            {
                Set(() => SelectedTreeItem, ref _selectedTreeItem, value);
            }
        }

        /// <summary>
        /// Initialise must run first because it creates the filter whose CollectionRangeChanged is
        /// subscribed next; the lookup comes last so its callback finds VesselFilter in place.
        /// </summary>
        public LeavingMgmtSideListFilterViewModel(INavigationContext context)
            : base(context)
        {
            Initialise();

            VesselFilter.CollectionRangeChanged += OnCollectionRangedChanged;

            VesselLookup = new LeavingMgmtLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged);
        }

        /// <summary>
        /// Designer-only constructor: in design mode it builds and initialises a tree filter but
        /// attaches no event handlers.
        /// </summary>
        public LeavingMgmtSideListFilterViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                _vesselFilter = new LeavingMgmtVesselFilters(NavigationContext.DesignContext());
                _vesselFilter.Initialise();
            }
        }

        /// <summary>
        /// Replaces the base behaviour entirely by forwarding to ApplyFilterAction.
        /// </summary>
        protected override void RaiseFilterChange()
        {
            if (ApplyFilterAction != null)
                ApplyFilterAction();
        }

        private void OnCollectionRangedChanged(object sender, NotifyCollectionRangeChangedEventArgs<FilterItemTree<UserMenuItem>> e)
        {
            // Adopts the tree's selection only while the lookup has nothing selected, so a vessel
            // chosen in the lookup is not overwritten when the tree contents change.
            if (_vesselFilter != null && _vesselFilter.SelectedItem != null && _vesselFilter.SelectedItem.Entity != null && VesselLookup != null && VesselLookup.SelectedItem == null)
            {
                SelectedTreeItem = (LeavingMgmtVesselFilterItem)_vesselFilter.SelectedItem;
            }
            RaiseFilterChange();
        }

        private void Initialise()
        {
            // Writes the field directly, skipping the VesselFilter setter and its
            // RaiseFilterChange call.
            _vesselFilter = new LeavingMgmtVesselFilters(NavigationContext);
            _vesselFilter.ValueChanged += VesselsOnValueChanged;

            // The tree is initialised right away, whatever IsVesselsOpen holds.
            OnIsVesselsOpenChanged();
        }

        private void OnIsVesselsOpenChanged()
        {
            // The IsInitialised check makes repeated calls harmless.
            if (VesselFilter != null && !VesselFilter.IsInitialised)
                VesselFilter.Initialise();
        }

        private void VesselsOnValueChanged(object sender, Framework.Common.Events.EventArgs<Framework.Common.Model.IFilterItem> eventArgs)
        {
            if (_vesselFilter != null && _vesselFilter.SelectedItem != null && _vesselFilter.SelectedItem.Entity != null)
            {
                // A tree choice clears the lookup so that only one source holds a selection.
                VesselLookup.SelectedItem = null;
                SelectedTreeItem = (LeavingMgmtVesselFilterItem)_vesselFilter.SelectedItem;
            }

            RaiseFilterChange();
        }

        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (VesselLookup != null && VesselLookup.SelectedItem != null && VesselLookup.SelectedItem.Entity != null)
            {
                // The accounting company id goes along under the key CoyId, beside the vessel id
                // used as Identifier.
                var otherIdentifiers = new Dictionary<string, object>
                {
                    {"CoyId", VesselLookup.SelectedItem.Entity.AccountingCompanyId}
                };

                if (VesselFilter != null && VesselFilter.SelectedItem != null)
                {
                    // Deselects the tree node so the tree and the lookup do not both show a
                    // selection.
                    VesselFilter.SelectedItem.IsSelected = false;
                }

                // The item has a null parent and is not added to the tree; a vessel named Aurora
                // under company 12 displays as "Aurora - 12".
                SelectedTreeItem = new LeavingMgmtVesselFilterItem(base.NavigationContext, null, new UserMenuItem
                {
                    UserMenuItemType = UserMenuItemType.VesselByCompany,
                    DisplayText = VesselLookup.SelectedItem.Entity.VesselName + " - " + VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                    Identifier = VesselLookup.SelectedItem.Entity.VesselId,
                    OtherIdentifiers = otherIdentifiers
                });
                RaiseFilterChange();
            }
            else
            {
                // When the lookup is cleared, this falls back to the LeavingManagementVessel node
                // only if the tree has no active selection; an existing tree choice is kept.
                if (VesselFilter.SelectedItem == null || !VesselFilter.SelectedItem.IsSelected)
                {
                    VesselFilter.SelectFilterByMenuItem(new UserMenuItem
                    {
                        UserMenuItemType = UserMenuItemType.LeavingManagementVessel
                    });
                    SelectedTreeItem = (LeavingMgmtVesselFilterItem)VesselFilter.SelectedItem;
                    RaiseFilterChange();
                }
            }
        }

        public override void Cleanup()
        {
            if (VesselFilter != null)
            {
                VesselFilter.CollectionRangeChanged -= OnCollectionRangedChanged;
                VesselFilter.ValueChanged -= VesselsOnValueChanged;
                VesselFilter.Cleanup();
                // This goes through the setter, so ApplyFilterAction still fires once here before
                // it is cleared below; the handlers are already detached by then.
                VesselFilter = null;
            }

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

            ApplyFilterAction = null;

            base.Cleanup();
        }
    }
}
