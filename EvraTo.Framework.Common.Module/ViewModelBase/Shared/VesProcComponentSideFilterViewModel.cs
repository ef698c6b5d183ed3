using System;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Shared
{
    /// <summary>
    /// The side list of the vessel procurement setup: a vessel tree. Picking a vessel writes it into
    /// <see cref="Filter"/> (MenuItem) and calls <see cref="ApplyFilterAction"/>, which loads that
    /// vessel's components. The tree is loaded when the list is first opened.
    /// </summary>
    public class VesProcComponentSideFilterViewModel : BaseFilterViewModel
    {
        #region Fields

        private PlannedMaintenanceStartParameter _filter;
        private VesselFilters _vessels;
        private bool _isVesselsOpen;

        /// <summary>
        /// Called with <see cref="Filter"/> when the user picks a vessel.
        /// </summary>
        public Action<PlannedMaintenanceStartParameter> ApplyFilterAction;

        #endregion

        #region Constructors

        public VesProcComponentSideFilterViewModel(PlannedMaintenanceStartParameter filter, INavigationContext context)
            : base(context)
        {
            _filter = filter ?? new PlannedMaintenanceStartParameter();

            // Fleets and offices are left out, so only vessels can be picked.
            _vessels = new VesselFilters(context, true, UserMenuItemType.Fleet, UserMenuItemType.Office);
            _vessels.ValueChanged += VesselsOnValueChanged;
            _vessels.Initialised += VesselsOnInitialised;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The filter the page loads with; MenuItem is the picked vessel.
        /// </summary>
        public PlannedMaintenanceStartParameter Filter
        {
            get { return _filter; }
            private set { Set(() => Filter, ref _filter, value); }
        }

        public VesselFilters Vessels
        {
            get { return _vessels; }
            private set { Set(() => Vessels, ref _vessels, value); }
        }

        /// <summary>
        /// Whether the vessel list is open; opening it the first time loads the tree.
        /// </summary>
        public bool IsVesselsOpen
        {
            get { return _isVesselsOpen; }
            set
            {
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value) && value && _vessels != null && !_vessels.IsInitialised)
                {
                    _vessels.Initialise();
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Takes the page's filter and shows its vessel as the selection, without calling
        /// <see cref="ApplyFilterAction"/>.
        /// </summary>
        public void Refresh(PlannedMaintenanceStartParameter filter)
        {
            if (filter != null)
            {
                Filter = filter;
            }

            SelectFilterVessel();
        }

        protected override void RaiseFilterChange()
        {
            ApplyFilterAction?.Invoke(_filter);
        }

        private void VesselsOnValueChanged(object sender, EventArgs<IFilterItem> eventArgs)
        {
            var selected = _vessels?.SelectedItem?.Entity;
            if (selected != null && selected.UserMenuItemType == UserMenuItemType.Vessel)
            {
                _filter.MenuItem = selected;
                RaiseFilterChange();
            }
        }

        private void VesselsOnInitialised(object sender, EventArgs eventArgs)
        {
            SelectFilterVessel();
        }

        private void SelectFilterVessel()
        {
            if (_vessels == null || !_vessels.IsInitialised || _filter?.MenuItem == null)
            {
                return;
            }

            // Selecting the node raises ValueChanged; the handler is detached meanwhile so showing
            // the page's vessel does not load it again.
            _vessels.ValueChanged -= VesselsOnValueChanged;
            try
            {
                _vessels.SelectFilterByMenuItem(_filter.MenuItem);
            }
            finally
            {
                _vessels.ValueChanged += VesselsOnValueChanged;
            }
        }

        public override void Cleanup()
        {
            ApplyFilterAction = null;
            if (_vessels != null)
            {
                _vessels.ValueChanged -= VesselsOnValueChanged;
                _vessels.Initialised -= VesselsOnInitialised;
                _vessels.Cleanup();
                _vessels = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
