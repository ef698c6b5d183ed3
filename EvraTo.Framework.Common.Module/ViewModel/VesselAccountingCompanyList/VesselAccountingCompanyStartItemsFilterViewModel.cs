using System;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList
{
    /// <summary>
    /// The side filter of an accounting company list: the search box and the vessel tree (my
    /// vessels, favourites, fleets ...). A search, its clearing or a node picked in the tree is
    /// written into the parameter, which is handed to the list to apply.
    /// </summary>
    public class VesselAccountingCompanyStartItemsFilterViewModel : BaseFilterViewModel
    {
        private EntityAccountingCompanyStartParameter _filter;
        private Action<EntityAccountingCompanyStartParameter> _applyFilterAction;
        private VesselFilters _vessels;
        private bool _isVesselsOpen;

        public VesselAccountingCompanyStartItemsFilterViewModel(INavigationContext navigationContext, EntityAccountingCompanyStartParameter filter,
            Action<EntityAccountingCompanyStartParameter> applyFilterAction)
            : base(navigationContext)
        {
            _filter = filter ?? new EntityAccountingCompanyStartParameter();
            _applyFilterAction = applyFilterAction;

            // The tree is loaded when the owner calls Vessels.Initialise or the panel is first
            // opened, after the owner has set the menu item to start from.
            _vessels = new VesselFilters(navigationContext, true, UserMenuItemType.Vessel);
            _vessels.Initialised += VesselTreeInitialised;
            _vessels.ValueChanged += VesselsOnValueChanged;
        }

        public EntityAccountingCompanyStartParameter Filter => _filter;

        /// <summary>
        /// The vessel tree of the side filter.
        /// </summary>
        public VesselFilters Vessels => _vessels;

        /// <summary>
        /// The vessel panel is open; the first opening loads the tree if it is not loaded yet.
        /// </summary>
        public bool IsVesselsOpen
        {
            get => _isVesselsOpen;
            set
            {
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value) && value && _vessels != null && !_vessels.IsInitialised)
                {
                    _vessels.Initialise();
                }
            }
        }

        private void VesselTreeInitialised(object sender, EventArgs e)
        {
            // The node of the menu item the owner started from is shown as the selection,
            // without applying the filter again.
            if (_vessels != null && Filter?.Filter?.MenuItem != null)
            {
                _vessels.ValueChanged -= VesselsOnValueChanged;
                _vessels.SelectFilterByMenuItem(Filter.Filter.MenuItem);
                _vessels.ValueChanged += VesselsOnValueChanged;
            }
        }

        private void VesselsOnValueChanged(object sender, EventArgs<IFilterItem> e)
        {
            if (_vessels == null || Filter == null)
            {
                return;
            }

            // A cleared selection clears the menu item rather than keeping the previous one.
            Filter.Filter.MenuItem = _vessels.SelectedItem?.Entity;
            RaiseFilterChange();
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
                Filter.Filter.SearchString = string.Empty;
            }

            base.OnClearSearch();
        }

        protected override void RaiseFilterChange()
        {
            _applyFilterAction?.Invoke(Filter);
        }

        /// <summary>
        /// Takes a new parameter and applies it.
        /// </summary>
        public void Refresh(EntityAccountingCompanyStartParameter filter)
        {
            _filter = filter ?? new EntityAccountingCompanyStartParameter();
            RaiseFilterChange();
        }

        public override void Cleanup()
        {
            _applyFilterAction = null;
            _filter = null;
            if (_vessels != null)
            {
                _vessels.Initialised -= VesselTreeInitialised;
                _vessels.ValueChanged -= VesselsOnValueChanged;
                _vessels.Cleanup();
                _vessels = null;
            }

            base.Cleanup();
        }
    }
}
