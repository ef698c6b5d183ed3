/*
 * Filter view model for the entity accounting company list. It holds the shared start parameter, a
 * vessel filter and the search text. A vessel selection writes the chosen entity into
 * Filter.Filter.MenuItem and clears the search. A search writes its text into
 * Filter.Filter.SearchString. Each change is passed to the owner through the apply-filter action.
 */
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.ModuleNavigation.AccountsReceivable;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts;
using System;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable
{
    public class AccountsReceivableStartItemsFilterViewModel : BaseFilterViewModel
    {
        private AccountsReceivableStartParameter _filter;
        private VesselFilters _vessels;
        private bool _isVesselsOpen;
        /// <summary>
        /// The callback that reloads the owning list; Cleanup sets it to null so no more reloads
        /// are requested.
        /// </summary>
        private Action<AccountsReceivableStartParameter> _applyFilterAction;


        public AccountsReceivableStartParameter Filter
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
                // The change handler runs only when Set reports that the value actually changed.
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value)) OnIsVesselsOpenChanged();
            }
        }
        
        public AccountsReceivableStartItemsFilterViewModel(INavigationContext navigationContext, AccountsReceivableStartParameter filter, Action<AccountsReceivableStartParameter> applyFilterAction) : base(navigationContext)
        {
            _filter = filter;
            _applyFilterAction = applyFilterAction;
            // The vessel filter is built for the EntityAccountingCompanies menu item type. It is
            // not loaded yet; it is initialised on the first change of IsVesselsOpen.
            _vessels = new VesselFilters(navigationContext, true, new[] { UserMenuItemType.EntityAccountingCompanies });
            _vessels.ValueChanged += VesselsOnValueChanged;
        }

        private void OnIsVesselsOpenChanged()
        {
            // Loading happens only once, whichever way the flag changes, because IsInitialised
            // stops a second Initialise call.
            if (_vessels != null && !_vessels.IsInitialised) _vessels.Initialise();
        }
        private void VesselsOnValueChanged(object sender, EventArgs<IFilterItem> eventArgs)
        {
            if (Vessels != null)
            {
                // The search text is cleared so that a vessel choice is not combined with an
                // earlier search. A null selection also clears MenuItem, which the owner treats as
                // having no vessel filter.
                SearchText = null;
                Filter.Filter.MenuItem = Vessels.SelectedItem != null ? Vessels.SelectedItem.Entity : null;
                RaiseFilterChange();
            }
        }
        protected override void OnSearch(string searchText)
        {
            if (Filter != null) Filter.Filter.SearchString = searchText;
            base.OnSearch(searchText);
        }
        protected override void OnClearSearch()
        {
            // Clearing sets the search string to empty rather than null.
            if (Filter != null) Filter.Filter.SearchString = "";
            base.OnClearSearch();
        }
        protected override void RaiseFilterChange()
        {
            // Sends the current parameter object itself to the owner.
            if (_applyFilterAction != null) _applyFilterAction(Filter);
        }
        public void Refresh(AccountsReceivableStartParameter filter)
        {
            // Only the parameter reference is swapped; no filter change is raised, and the vessel
            // and search state is kept.
            _filter = filter;
        }

        public override void Cleanup()
        {
            // The callback and parameter are released first, so events arriving during cleanup
            // cannot reach the owner.
            _applyFilterAction = null;
            _filter = null;

            if (_vessels != null)
            {
                _vessels.Cleanup();
                _vessels = null;
            }

            base.Cleanup();
        }
    }
}
