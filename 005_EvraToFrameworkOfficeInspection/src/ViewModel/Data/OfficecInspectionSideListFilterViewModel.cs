/*
 * Builds the side-list filter state for office inspections: which vessel, fleet or menu entry is
 * selected, the search text, and the label shown for the current choice. Two sources can set the
 * selection: the VesselFilters menu list and the vessel lookup control. Each handler clears the
 * other source's selection, builds a UserMenuItem and calls RaiseFilterChange. RaiseFilterChange
 * closes the drop-down and invokes ApplyFilterAction. A PropertyChanged handler on this object
 * turns selection and search changes into MenuLabel and the VesselPreviewFilter. Initialise must
 * run before the selection handlers fire, since it creates both sources and wires their events.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Data
{
    public class OfficecInspectionSideListFilterViewModel : BaseFilterViewModel
    {
        #region  Constructor

        /// <summary>
        /// includeVessels decides whether the menu list holds vessels and also enables search;
        /// selectMainMotoMocoNode lets the first list entry be chosen by default once the list
        /// loads.
        /// </summary>
        public OfficecInspectionSideListFilterViewModel(INavigationContext context, Action filterAction, bool includeVessels, bool selectMainMotoMocoNode)
            : base(context)
        {
            // Uses += so the callback is added to ApplyFilterAction rather than replacing it;
            // RaiseFilterChange does nothing while this stays null.
            ApplyFilterAction += filterAction;
            PropertyChanged += SideListFilterViewModel_PropertyChanged;

            // Must be set before Initialise, which passes _includeVessels to the VesselFilters it
            // creates.
            IsSearchEnabled = _includeVessels = includeVessels;

            Initialise();

            // Stored only after Initialise returns, so _vessels_Initialised sees false for any
            // Initialised event raised during Initialise.
            _selectMainMotoMocoNode = selectMainMotoMocoNode;
        }

        /// <summary>
        /// Parameterless constructor for design time: it skips Initialise, so Vessels and
        /// VesselLookup stay null.
        /// </summary>
        public OfficecInspectionSideListFilterViewModel() : base(NavigationContext.DesignContext()) { }

        #endregion


        #region MVVM

        /// <summary>
        /// Listens to this object's own change notifications, so it reacts only to changes made
        /// through property setters and not to direct field writes.
        /// </summary>
        private void SideListFilterViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "SelectedVesselFilter":
                    
                    // Label priority: the item's DisplayText, then "Responsibilities" for
                    // VesselResponsibilities, then the enum description; with no selection every
                    // branch yields null and the label is cleared.
                    MenuLabel = SelectedVesselFilter?.DisplayText ??
                                (SelectedVesselFilter?.UserMenuItemType == UserMenuItemType.VesselResponsibilities
                                    ? "Responsibilities"
                                    : SelectedVesselFilter?.UserMenuItemType.GetDescription());

                    if (SelectedVesselFilter != null)
                    {
                        // Only Vessel and Fleet items replace the filter; any other item type
                        // keeps the previous _filter. The field is written directly, so no Filter
                        // change is raised.
                        if (SelectedVesselFilter.UserMenuItemType == UserMenuItemType.Vessel)
                            _filter = new VesselPreviewFilter { VesselId = SelectedVesselFilter.Identifier };

                        else if (SelectedVesselFilter.UserMenuItemType == UserMenuItemType.Fleet)
                            _filter = new VesselPreviewFilter { FleetId = SelectedVesselFilter.Identifier };
                    }
                    break;

                case "Filter":

                    // A non-empty search takes over from the current selection, which is cleared
                    // first. Clearing it re-enters this handler and sets MenuLabel to null, and
                    // the next line then overwrites that with the search text.
                    if (!string.IsNullOrEmpty(Filter?.SearchText))
                    {
                        if (SelectedVesselFilter != null)
                        {
                            SelectedVesselFilter = null;
                        }
                        MenuLabel = Filter.SearchText;
                    }
                    break;
            }
        }

        /// <summary>
        /// Called when the menu list value changes; it acts only when the selected entry carries an
        /// entity.
        /// </summary>
        private void Vessels_ValueChanged(object sender, EventArgs<IFilterItem> e)
        {
            if (Vessels?.SelectedItem != null && Vessels.SelectedItem.Entity != null)
            {
                SelectedVesselFilter = Vessels.SelectedItem.Entity;

                // Clears the lookup selection so only one source holds a selection;
                // VesselLookup_SelectedItemChanged ignores a null selection.
                if (VesselLookup != null && VesselLookup.SelectedItem != null)
                {
                    VesselLookup.SelectedItem = null;
                }

                RaiseFilterChange();
            }
        }

        /// <summary>
        /// Callback passed to the lookup control in Initialise. It turns the chosen vessel into a
        /// Vessel-type menu item, so the PropertyChanged handler builds a filter with that
        /// VesselId.
        /// </summary>
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (VesselLookup != null && VesselLookup.SelectedItem != null)
            {
                SelectedVesselFilter = new UserMenuItem
                {
                    Identifier = VesselLookup.SelectedItem.Entity.VesselId,
                    DisplayText = VesselLookup.SelectedItem.Entity.VesselName,
                    UserMenuItemType = UserMenuItemType.Vessel,
                    OtherIdentifiers = new Dictionary<string, object> { { "CoyId", VesselLookup.SelectedItem.Entity.AccountingCompanyId } }
                };

                if (Vessels != null && Vessels.SelectedItem != null)
                {
                    // Deselects the menu list entry so the lookup choice is the only selection
                    // shown.
                    Vessels.SelectedItem.IsSelected = false;
                }

                RaiseFilterChange();
            }
        }


        /// <summary>
        /// Initialises the vessel list the first time IsVesselsOpen changes, if it has not been
        /// initialised yet.
        /// </summary>
        private void OnIsVesselsOpenChanged()
        {
            if (_vessels != null && !_vessels.IsInitialised)
            {
                _vessels.Initialise();
            }
        }

        private void OnSelectedVesselFilterChanged()
        {
        }

        #endregion


        private VesselFilters _vessels;
        /// <summary>
        /// Fetches the current user inside the busy indicator and keeps the user id only when the
        /// user has a non-blank display name.
        /// </summary>
        private async Task GetLoggedInUser()
        {
            User reportedBy = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {                
                // A cancelled fetch is swallowed and leaves reportedBy null, so _userId is left
                // unchanged.
                reportedBy = await VMService.UserSessionData.GetCurrentUser();

            }
            catch (OperationCanceledException) { }
            finally
            {
                // Runs on success and cancellation alike, so every AddIsBusy here is paired with a
                // RemoveIsBusy.
                RemoveIsBusy();
            }

            if (reportedBy != null && !string.IsNullOrWhiteSpace(reportedBy.UserDisplayName))
            {
                _userId = reportedBy.UserId;
            }
        }

        /// <summary>
        /// Creates the progress indicator once. Its completion event removes it again through
        /// CleanupProgess.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        /// <summary>
        /// Builds both selection sources and starts their loading. Every UserMenuItemType except
        /// Fleet is offered to the menu list.
        /// </summary>
        public void Initialise()
        {
            AddIsBusy();
            var list = Enum.GetValues(typeof(UserMenuItemType)).Cast<UserMenuItemType>().ToList();
            list.Remove(UserMenuItemType.Fleet);

            _vessels = new VesselFilters(NavigationContext, _includeVessels, list.ToArray());

            // Subscribed before Vessels.Initialise so a completion raised during that call is not
            // missed.
            _vessels.Initialised += _vessels_Initialised;


            Vessels.Initialise();

            // Passing VesselLookup_SelectedItemChanged here is how lookup selections reach this
            // view model.
            VesselLookup = new MotoMocoVesselLookupConotrolViewModel(NavigationContext, VesselLookup_SelectedItemChanged, true);

            _vessels.ValueChanged += Vessels_ValueChanged;

            // The user fetch is started but not awaited, so RemoveIsBusy below runs before it
            // finishes; the fetch keeps its own busy count.
            var taskSetup = GetLoggedInUser();

            RemoveIsBusy();
        }

        /// <summary>
        /// Once the list has loaded, picks a default only when the list has entries, nothing is
        /// selected and the main-node flag is set; RaiseFilterChange then selects the first entry.
        /// </summary>
        private void _vessels_Initialised(object sender, EventArgs e)
        {
            if (Vessels != null && Vessels.Any() && Vessels.SelectedItem is null)
            {
                if (_selectMainMotoMocoNode)
                    RaiseFilterChange();
            }
        }

        /// <summary>
        /// Replaces the selection with a new item; the setter raises the change that updates
        /// MenuLabel and, for Vessel or Fleet types, the filter.
        /// </summary>
        public void UpdateSelectedVesselFilter(UserMenuItemType menuItemType, string displaytext, string identifier = null)
        {
            SelectedVesselFilter = new UserMenuItem
            {
                UserMenuItemType = menuItemType,
                DisplayText = displaytext,
                Identifier = identifier
            };
        }

        /// <summary>
        /// Applies the search text to the current filter and replaces VesselId with an empty
        /// string; a FleetId already on the filter is kept. Without a filter only the base search
        /// runs.
        /// </summary>
        protected override void OnSearch(string searchText)
        {
            if (_filter != null)
            {
                _filter.SearchText = searchText;
                _filter.VesselId = "";
            }

            base.OnSearch(searchText);
        }

        /// <summary>
        /// Mirrors OnSearch: blanks the text and VesselId on the current filter before the base
        /// clears the search.
        /// </summary>
        protected override void OnClearSearch()
        {
            if (_filter != null)
            {
                _filter.SearchText = "";
                _filter.VesselId = "";
            }
            base.OnClearSearch();
        }

        protected override void RaiseFilterChange()
        {
            if (ApplyFilterAction != null)
            {
                if (SelectedVesselFilter is null)
                {
                    // When nothing is selected, the first list entry is used as the default
                    // selection. With an empty or missing list, ving is null and no default is set.
                    var ving = Vessels != null && Vessels.Any() ? Vessels.FirstOrDefault() : null;
                    // Selecting the default goes through UpdateSelectedVesselFilter, so MenuLabel
                    // and the filter are updated before the callback runs.
                    if (ving != null)
                        UpdateSelectedVesselFilter(ving.Entity.UserMenuItemType, ving.Entity.DisplayText, ving.Entity.Identifier);
                }

                // Closes the drop-down before the callback runs; if this changes the value,
                // OnIsVesselsOpenChanged also runs.
                IsVesselsOpen = false;
                ApplyFilterAction.Invoke();
            }
        }

        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        /// <summary>
        /// Releases owned children and drops the callback so a cleaned-up instance cannot trigger
        /// filtering; base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_filter != null)
            {
                _filter = null;
            }

            if (_vessels != null)
            {
                _vessels.Cleanup();
                _vessels = null;
            }

            if (SelectedVesselFilter != null)
            {
                // Writes the field rather than the property, which skips Set and the change
                // handling it would trigger during teardown.
                _selectedVesselFilter = null;
            }

            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }

            if (ApplyFilterAction != null)
            {
                ApplyFilterAction = null;
            }

			_closeCommand = null;

            base.Cleanup();
        }

        #region Properties

        public string MenuLabel
        {
            get { return _menuLabel; }
            set { Set(() => MenuLabel, ref _menuLabel, value); }
        }

        public VesselPreviewFilter Filter
        {
            get { return _filter; }
            set { Set(() => Filter, ref _filter, value); }
        }

        public VesselFilters Vessels
        {
            get { return _vessels; }
            set { Set(() => Vessels, ref _vessels, value); }
        }
        public UserMenuItem SelectedVesselFilter
        {
            get { return _selectedVesselFilter; }
            set
            {
                if (Set(() => SelectedVesselFilter, ref _selectedVesselFilter, value))
                {
                    OnSelectedVesselFilterChanged();
                }
            }
        }

        public MotoMocoVesselLookupConotrolViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { Set(() => IsVisible, ref _isVisible, value); }
        }

        /// <summary>
        /// Opening or closing the vessel drop-down runs OnIsVesselsOpenChanged only when the value
        /// actually changes.
        /// </summary>
        public bool IsVesselsOpen
        {
            get { return _isVesselsOpen; }
            set
            {
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                {
                    OnIsVesselsOpenChanged();
                }
            }
        }


        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        public bool IsSearchEnabled
        {
            get { return _isSearchEnabled; }
            set { Set(() => IsSearchEnabled, ref _isSearchEnabled, value); }
        }

        #endregion

        #region Commands

        public RelayCommand CloseCommand
        {
            get
            {
                // Created on first access and reused afterwards; executing it only hides the panel
                // by setting IsVisible to false.
                return _closeCommand ?? (_closeCommand = new RelayCommand(() => IsVisible = false));
            }
        }
        #endregion

        #region Fields

        private bool _includeVessels;
        /// <summary>
        /// Public delegate field, invoked by RaiseFilterChange and set to null by Cleanup.
        /// </summary>
        public Action ApplyFilterAction;
        private string _userId;

        private string _menuLabel;

        private VesselPreviewFilter _filter;

        private UserMenuItem _selectedVesselFilter;

        private MotoMocoVesselLookupConotrolViewModel _vesselLookup;

        private bool _isVisible;
        private bool _isVesselsOpen;
        private ProgressIndicator _progress;
        private DateTime? _fromDate;
        private DateTime? _toDate;

        private bool _isSearchEnabled;

        private bool _selectMainMotoMocoNode;

        private RelayCommand _closeCommand;

        #endregion

    }
}
