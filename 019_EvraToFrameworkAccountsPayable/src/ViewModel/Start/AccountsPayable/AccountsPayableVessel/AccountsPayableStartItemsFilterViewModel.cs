/*
 * Holds the filter for the vessel accounts payable start list and sends each change to the owner
 * through the apply action. The vessel group filter and the vessel lookup both write the menu item
 * on the shared parameter, and a group choice clears the lookup. Search text is stored in the
 * parameter before the base search runs. The group list loads on first open, and Cleanup releases
 * both child view models.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.AccountsPayable;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AccountsPayableVessel
{
    [ExcludeFromCodeCoverage]
    public class AccountsPayableStartItemsFilterViewModel : BaseFilterViewModel
    {
        #region Fields

        /// <summary>
        /// Shared with the owner: handlers write into its inner Filter object, and the owner gets
        /// the whole parameter back through the apply action.
        /// </summary>
        private AccountsPayableStartParameter _filter;
        private VesselFilters _vessels;

        private bool _isVesselsOpen;

        private VesselLookupControlViewModel _vesselLookup;

        /// <summary>
        /// RaiseFilterChange calls this with the current parameter and does nothing while it is
        /// null, for example after Cleanup or with the context-only constructor.
        /// </summary>
        private Action<AccountsPayableStartParameter> _applyFilterAction;

        #endregion

        #region Getter and Setters

        public AccountsPayableStartParameter Filter
        {
            get { return _filter; }
        }

        public VesselFilters Vessels
        {
            get { return _vessels; }
        }

        public bool IsVesselsOpen
        {
            get { return _isVesselsOpen; }
            set
            {
                // Set returns true only when the value changes, so setting an already open list to
                // open again does not re-run initialisation.
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                {
                    OnIsVesselsOpenChanged();
                }
            }
        }

        public VesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }

        #endregion

        #region Constructors

        public AccountsPayableStartItemsFilterViewModel(INavigationContext navigationContext, AccountsPayableStartParameter filter, Action<AccountsPayableStartParameter> applyFilterAction)
            : base(navigationContext)
        {
            _filter = filter;
            _applyFilterAction = applyFilterAction;

            _vessels = new VesselFilters(navigationContext, true, UserMenuItemType.VesselGroup);
            _vessels.ValueChanged += VesselsOnValueChanged;

            VesselLookup = new VesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, true);
        }

        /// <summary>
        /// Constructor that assigns NavigationContext only
        /// </summary>
        /// <param name="context">NavigationContext</param>
        public AccountsPayableStartItemsFilterViewModel(INavigationContext context) : base(context)
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The group list loads on the first open only, because IsInitialised stops a second load
        /// after it is closed and reopened.
        /// </summary>
        private void OnIsVesselsOpenChanged()
        {
            if (_vessels != null && !_vessels.IsInitialised)
            {
                _vessels.Initialise();
            }
        }

        private void VesselsOnValueChanged(object sender, EventArgs<IFilterItem> eventArgs)
        {
            if (Vessels != null)
            {
                // A group choice replaces any search text and any vessel picked in the lookup, so
                // the menu item holds the group's entity, or null when no group is selected.
                SearchText = null;
                Filter.Filter.MenuItem = Vessels.SelectedItem != null ? Vessels.SelectedItem.Entity : null;
                if (VesselLookup != null)
                {
                    VesselLookup.SelectedItem = null;
                }

                RaiseFilterChange();
            }
        }

        protected override void OnSearch(string searchText)
        {
            if (Filter != null)
            {
                Filter.Filter.SearchString = searchText;
            }

            base.OnSearch(searchText);
        }

        protected override void OnClearSearch()
        {
            if (Filter != null)
            {
                // Clearing stores an empty string, not null, as the search string.
                Filter.Filter.SearchString = "";
            }

            base.OnClearSearch();
        }

        /// <summary>
        /// Filter changes go straight to the owner's callback and the base implementation is not
        /// called.
        /// </summary>
        protected override void RaiseFilterChange()
        {
            if (_applyFilterAction != null)
            {
                _applyFilterAction(Filter);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Only the parameter reference is swapped, and no filter change is raised.
        /// </summary>
        public void Refresh(AccountsPayableStartParameter filter)
        {
            _filter = filter;
        }

        #endregion

        #region Event Handlers

        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            // This runs only for a non-null selection, so clearing the lookup leaves the menu item
            // as it is. The accounting company id goes into OtherIdentifiers under CoyId, or null
            // when there is no entity. For example, a vessel of company 7 yields a VesselAccount
            // item with CoyId 7.
            if (VesselLookup != null && VesselLookup.SelectedItem != null)
            {
                var otherIdentifiers = new Dictionary<string, object>();
                otherIdentifiers.Add("CoyId", VesselLookup.SelectedItem.Entity != null ? (object)VesselLookup.SelectedItem.Entity.AccountingCompanyId : null);

                Filter.Filter.MenuItem = VesselLookup.SelectedItem.Entity == null
                    ? null
                    : new UserMenuItem
                    {
                        DisplayText = VesselLookup.SelectedItem.Entity.VesselName,
                        Identifier = VesselLookup.SelectedItem.Entity.VesselId,
                        UserMenuItemType = UserMenuItemType.VesselAccount,
                        OtherIdentifiers = otherIdentifiers
                    };

                RaiseFilterChange();
            }
        }
        
        private void Vessels_ValueChanged(object sender, EventArgs<IFilterItem> e)
        {
            if (VesselLookup != null)
            {
                VesselLookup.Clear();
            }
        }

        #endregion

        public override void Cleanup()
        {
            // After this, RaiseFilterChange does nothing and Filter returns null.
            _applyFilterAction = null;
            _filter = null;
            if (_vessels != null)
            {
                _vessels.CleanupItems();
                _vessels.Cleanup();
                _vessels = null;
            }
            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }
            base.Cleanup();
        }
    }
}
