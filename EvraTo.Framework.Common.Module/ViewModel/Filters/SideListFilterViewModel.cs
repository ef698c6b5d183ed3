using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Filters
{
    /// <summary>
    /// The vessel filter of a side list: a node picked in the vessel tree, or a vessel found with
    /// the vessel lookup, becomes SelectedVesselFilter and the owner is told the filter changed.
    /// </summary>
    public class SideListFilterViewModel : BaseFilterViewModel
    {
        #region Fields

        private readonly bool _showVesselLookup;
        private VesselFilters _vessels;
        private VesselLookupControlViewModel _vesselLookup;
        private UserMenuItem _selectedVesselFilter;
        private VesselPreviewFilter _filter;
        private string _menuLabel;
        private Action _filterChanged;

        #endregion

        #region Events

        /// <summary>
        /// Raised when the vessel tree has been read, so the owner can add nodes of its own.
        /// </summary>
        public event Action OnVesselTreeInitialised;

        #endregion

        #region Constructors

        public SideListFilterViewModel(INavigationContext navigationContext, Action filterChanged)
            : this(navigationContext, false, filterChanged)
        {
        }

        /// <summary>
        /// showVesselLookup: a vessel can also be searched by name.
        /// </summary>
        public SideListFilterViewModel(INavigationContext navigationContext, bool showVesselLookup, Action filterChanged)
            : base(navigationContext)
        {
            _showVesselLookup = showVesselLookup;
            _filterChanged = filterChanged;

            _vessels = new VesselFilters(navigationContext, true);
            _vessels.ValueChanged += VesselsOnValueChanged;
            _vessels.Initialised += VesselsOnInitialised;
            _vessels.Initialise();

            _vesselLookup = new VesselLookupControlViewModel(navigationContext, VesselLookupOnSelectedItemChanged);
        }

        #endregion

        #region Properties

        public VesselFilters Vessels => _vessels;

        public VesselLookupControlViewModel VesselLookup => _vesselLookup;

        public bool ShowVesselLookup => _showVesselLookup;

        /// <summary>
        /// The tree node or vessel the list is filtered by.
        /// </summary>
        public UserMenuItem SelectedVesselFilter
        {
            get { return _selectedVesselFilter; }
            set
            {
                if (Set(() => SelectedVesselFilter, ref _selectedVesselFilter, value) && value != null)
                {
                    // Only Vessel and Fleet items replace the preview filter; for any other type
                    // the previous filter is kept.
                    if (value.UserMenuItemType == UserMenuItemType.Vessel)
                        _filter = new VesselPreviewFilter { VesselId = value.Identifier };
                    else if (value.UserMenuItemType == UserMenuItemType.Fleet)
                        _filter = new VesselPreviewFilter { FleetId = value.Identifier };
                }
            }
        }

        /// <summary>
        /// The vessel preview filter of the selection: a vessel or a fleet; null until one of
        /// them has been picked.
        /// </summary>
        public VesselPreviewFilter Filter => _filter;

        /// <summary>
        /// The text the filter's menu shows for the selection.
        /// </summary>
        public string MenuLabel
        {
            get { return _menuLabel; }
            set { Set(() => MenuLabel, ref _menuLabel, value); }
        }

        #endregion

        #region Selection

        private void VesselsOnValueChanged(object sender, EventArgs<IFilterItem> e)
        {
            var item = e.Data as VesselFilterItem;
            if (item == null || item.Entity == null)
            {
                return;
            }

            SelectedVesselFilter = item.Entity;
            MenuLabel = item.Entity.DisplayText;
            RaiseFilterChange();
        }

        private void VesselsOnInitialised(object sender, EventArgs e)
        {
            OnVesselTreeInitialised?.Invoke();
        }

        private void VesselLookupOnSelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            if (selectedVessel == null || selectedVessel.Entity == null || string.IsNullOrWhiteSpace(selectedVessel.Entity.VesselId))
            {
                return;
            }

            SelectedVesselFilter = new UserMenuItem
            {
                Identifier = selectedVessel.Entity.VesselId,
                DisplayText = selectedVessel.Entity.VesselName,
                UserMenuItemType = UserMenuItemType.Vessel
            };
            MenuLabel = selectedVessel.Entity.VesselName;
            RaiseFilterChange();
        }

        protected override void RaiseFilterChange()
        {
            _filterChanged?.Invoke();
        }

        #endregion

        public override void Cleanup()
        {
            _filterChanged = null;
            OnVesselTreeInitialised = null;

            if (_vessels != null)
            {
                _vessels.ValueChanged -= VesselsOnValueChanged;
                _vessels.Initialised -= VesselsOnInitialised;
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
