/*
 * Filter state for a project list side panel: a vessel chosen from a fleet tree or a lookup
 * control, a date range, and a status multi-select built from the ProjectStatus values with a
 * "Select All" checkbox. The constructor that takes a navigation context calls Initialise, which
 * builds the vessel tree, the lookup and the status filter. The design-time constructor skips all
 * of this, so every field stays null. Date edits, vessel picks and the status list's callback each
 * call RaiseFilterChange, which forwards to ApplyFilterAction, the hook the owner assigns. Cleanup
 * releases the child objects and drops that hook.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Module.Model;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectList
{
    public class ProjectListSideListFilterViewModel : BaseFilterViewModel
    {
        #region Members

        /// <summary>
        /// Callback the owner sets to re-run its query. It is null until assigned, and
        /// RaiseFilterChange does nothing while it is null.
        /// </summary>
        public Action ApplyFilterAction;
        /// <summary>
        /// Identifier of the vessel most recently picked from either the tree or the lookup.
        /// </summary>
        string _vesselId;
        /// <summary>
        /// Rebuilt on every GetStatusListFilter call, with one Lookup per ProjectStatus value.
        /// </summary>
        List<Lookup> _statusTypeFilterList;
        MenuItemMultiSelection _statusList;
        MenuItemCheckbox<Lookup> _selectAllStatusItem;
        /// <summary>
        /// Marker identifier that tells the "Select All" entry apart from real status lookups in
        /// the checks below.
        /// </summary>
        const string _selectAllIdentifier = "selectall";
        CommonVesselLookupControlViewModel _vesselLookup;
        VesselFilters _vessels;
        SpecialisedObservableCollection<object> _filters;
        UserMenuItem _selectedMenuItem;
        bool _isVesselsOpen;
        DateTime? _fromDate;
        DateTime? _toDate;
        #endregion

        #region Properties

        public CommonVesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set { Set(() => VesselLookup, ref _vesselLookup, value); }
        }

        public VesselFilters Vessels
        {
            get { return _vessels; }
            set { Set(() => Vessels, ref _vessels, value); }
        }

        /// <summary>
        /// Has no setter. CreateFilters replaces the backing field and raises the change
        /// notification itself.
        /// </summary>
        public SpecialisedObservableCollection<object> Filters
        {
            get { return _filters; }
        }

        public UserMenuItem SelectedMenuItem
        {
            get { return _selectedMenuItem; }
            set { Set(() => SelectedMenuItem, ref _selectedMenuItem, value); }
        }


        public bool IsVesselsOpen
        {
            get { return _isVesselsOpen; }
            set
            {
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                    OnIsVesselsOpenChanged();
            }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                if (Set(() => FromDate, ref _fromDate, value))
                    OnFromDateChanged();
            }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                if (Set(() => ToDate, ref _toDate, value))
                    OnToDateChanged();
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Runs Initialise during construction, so ApplyFilterAction cannot be set yet when
        /// Initialise first calls RaiseFilterChange.
        /// </summary>
        public ProjectListSideListFilterViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
            Initialise();
        }

        public ProjectListSideListFilterViewModel() : base(NavigationContext.DesignContext())
        {

        }
        #endregion
        #region Base Implementations

        protected override void RaiseFilterChange()
        {
            ApplyFilterAction?.Invoke();
        }

        protected override void OnClearSearch()
        {
            ClearSearch();
        }
        #endregion

        #region Methods

        /// <summary>
        /// The busy marker wraps the whole setup, but without try/finally.
        /// </summary>
        public void Initialise()
        {
            AddIsBusy();

            ClearSearch();
            // Writes the backing fields directly, skipping the date handlers that would clamp the
            // range and raise filter changes. Run on the 15th of a month, the range starts on the
            // 16th of the same month a year earlier, at midnight. The end is the current time, not
            // midnight.
            _fromDate = DateTime.Now.Date.AddMonths(-12).AddDays(1);
            _toDate = DateTime.Now;
            SearchText = string.Empty;
            Vessels = new VesselFilters(NavigationContext, true, UserMenuItemType.FleetGroupNode, UserMenuItemType.FleetFolderNode);
            // Subscribes before Vessels.Initialise so that VesselTreeInitialised still runs if the
            // tree raises Initialised during that call.
            _vessels.Initialised += VesselTreeInitialised;
       
            Vessels.IsVesselWithoutCoyRequired = 1;
            Vessels.Initialise();
            VesselLookup = new CommonVesselLookupControlViewModel(NavigationContext,
                VesselLookup_SelectedItemChanged, true);
            // When reached from the constructor, ApplyFilterAction is still null, so this call has
            // no effect.
            RaiseFilterChange();

            Vessels.ValueChanged += VesselsOnValueChanged;
            CreateFilters();

            RemoveIsBusy();
        }

        /// <summary>
        /// InitialiseStatusItems must run before SelectAllStatusAction, because that action does
        /// nothing while _statusList is null. Together they leave every status checked by default.
        /// </summary>
        void CreateFilters()
        {
            _filters = new SpecialisedObservableCollection<object>();

            InitialiseStatusItems();
            SelectAllStatusAction(null, true);


            _filters.Add(_statusList);

            RaisePropertyChanged(() => Filters);
            RaiseFilterChange();
        }

        /// <summary>
        /// Each status becomes a checkbox that displays the lookup's description, carries the
        /// lookup as Entity, and routes toggles to SelectStatusFilterAction. Returns null when the
        /// enum yields no values.
        /// </summary>
        MenuItemCheckbox[] GetStatusListFilter()
        {
            _statusTypeFilterList = new List<Lookup>();

            foreach (ProjectStatus item in EnumsHelper.GetValues<ProjectStatus>())
            {
                var status = new Lookup
                {
                    Identifier = EnumsHelper.GetKeyValue(item),
                    Description = EnumsHelper.GetDescription(item)
                };
                _statusTypeFilterList.Add(status);
            }
            return _statusTypeFilterList == null || !_statusTypeFilterList.Any()
                ? null
                : _statusTypeFilterList.Select(x => new MenuItemCheckbox<Lookup>(x.Description, null,
                    SelectStatusFilterAction)
                { Entity = x }).ToList().ToArray();
        }

        /// <summary>
        /// When a real status entry is toggled, unchecks the first checkbox in MultiSelectItems.
        /// Toggling the select-all entry leaves everything unchanged here.
        /// </summary>
        private void SelectStatusFilterAction(MenuItem item, bool arg2)
        {
            var statusMenuItem = (MenuItemCheckbox<Lookup>)item;
            if (statusMenuItem.Entity.Identifier != _selectAllIdentifier)
            {
                var list = _statusList.MultiSelectItems.OfType<MenuItemCheckbox<Lookup>>().ToList();
                list[0].UnCheck();
            }

        }

        /// <summary>
        /// The select-all item is given to the MenuItemMultiSelection constructor rather than added
        /// to Items. Its callback recomputes the checked statuses and then raises a filter change.
        /// </summary>
        void InitialiseStatusItems()
        {
            _selectAllStatusItem = (MenuItemCheckbox<Lookup>)CreateSelectAllCheckboxItem(SelectAllStatusAction);
            _statusList = new MenuItemMultiSelection("Status", item =>
            {
                UpdateFilterValues();
                RaiseFilterChange();
            }, _selectAllStatusItem)
            {
                DisplaySize = DisplaySize.Compact,
                Icon = "FilterGeometry",
            };

            var items = GetStatusListFilter();
            foreach (var item in items)
            {
                _statusList.Items.Add(item);
            }
        }

        /// <summary>
        /// The returned checkbox starts checked, matching the all-statuses default set in
        /// CreateFilters.
        /// </summary>
        MenuItemCheckbox CreateSelectAllCheckboxItem(Action<MenuItem, bool> action)
        {
            var lookup = new Lookup
            {
                Description = "Select All",
                Identifier = _selectAllIdentifier,
            };
            var checkbox = new MenuItemCheckbox<Lookup>(lookup.Description, null, action) { Entity = lookup };
            checkbox.Check();
            return checkbox;
        }

        /// <summary>
        /// Sets every item in Items to isChecked. The menuItem argument is ignored, so
        /// CreateFilters can pass null.
        /// </summary>
        void SelectAllStatusAction(MenuItem menuItem, bool isChecked)
        {
            if (_statusList != null)
            {
                var items = _statusList.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
                foreach (var item in items)
                {

                    if (isChecked)
                    {
                        item.Check();
                    }
                    else
                    {
                        item.UnCheck();
                    }
                }
            }

        }

        void UpdateFilterValues()
        {
            if (_statusList != null)
            {
                // Keeps the lookups of checked items and leaves out the select-all entry by its
                // identifier.
                var statusTypeFilterList =
                    _statusList.Items.OfType<MenuItemCheckbox<Lookup>>().Where(x => x.IsChecked && x.Entity.Identifier != _selectAllIdentifier)
                        .Select(x => x.Entity)
                        .ToList();
            }
        }
        /// <summary>
        /// Starts the async tree update without awaiting it, so the event handler returns at once.
        /// </summary>
        void VesselTreeInitialised(object sender, EventArgs eventArgs)
        {
            var task = VesselTreeInitialisedAsync();
        }

        /// <summary>
        /// The finally block pairs RemoveIsBusy with AddIsBusy even when either SharedFunctions
        /// call throws.
        /// </summary>
        async System.Threading.Tasks.Task VesselTreeInitialisedAsync()
        {
            AddIsBusy();
            try
            {
                SharedFunctions.ReplaceOfficeNodeAddTechnicalOfficeNode(NavigationContext, Vessels);
                await SharedFunctions.GetAdditionalVesselTreeNode(NavigationContext, Vessels);
            }
            finally
            {
                RemoveIsBusy();
            }

        }

        /// <summary>
        /// A lookup pick deselects any tree item, so only one vessel source is active. It then
        /// records the vessel as a UserMenuItem of type Vessels. A null entity, such as a cleared
        /// selection, is ignored.
        /// </summary>
        void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {

            if (selectedItem?.Entity != null)
            {
                if (Vessels != null && Vessels.SelectedItem != null)
                {
                    Vessels.SelectedItem.IsSelected = false;
                }

                SelectedMenuItem = new UserMenuItem
                {
                    UserMenuItemType = UserMenuItemType.Vessels, Identifier = selectedItem.Entity.VesselId,
                    DisplayText = selectedItem.Entity.VesselName
                };
                _vesselId = SelectedMenuItem.Identifier;
                RaiseFilterChange();
            }
        }

        /// <summary>
        /// The mirror of the lookup handler. A tree pick clears the lookup, and the null-entity
        /// guard above turns any resulting callback into a no-op. It then adopts the tree item's
        /// own UserMenuItem.
        /// </summary>
        void VesselsOnValueChanged(object sender, EventArgs<IFilterItem> eventArgs)
        {
            if (Vessels != null && Vessels.SelectedItem != null && Vessels.SelectedItem.Entity != null)
            {
                VesselLookup.SelectedItem = null;

                SelectedMenuItem = Vessels.SelectedItem.Entity;
                _vesselId = SelectedMenuItem.Identifier;
                RaiseFilterChange();
            }
        }

        void ClearSearch()
        {
            SearchText = "";
        }

        /// <summary>
        /// Builds the vessel tree on demand when the panel's open state changes, in either
        /// direction, and the tree is not yet initialised.
        /// </summary>
        void OnIsVesselsOpenChanged()
        {
            if (_vessels != null && !_vessels.IsInitialised)
            {
                _vessels.Initialise();
            }
        }

        /// <summary>
        /// Keeps From no later than To by pulling From back. For example, with From on the 10th and
        /// To set to the 5th, From becomes the 5th. The backing field is written directly, so
        /// OnFromDateChanged does not run and only one filter change is raised. A null date on
        /// either side makes the comparison false, so no clamp happens.
        /// </summary>
        void OnToDateChanged()
        {
            if (_toDate < _fromDate)
            {
                _fromDate = _toDate;
                RaisePropertyChanged(() => FromDate);
            }

            RaiseFilterChange();
        }

        /// <summary>
        /// The counterpart of OnToDateChanged. A From after To pushes To forward to match, and a
        /// null on either side skips the adjustment.
        /// </summary>
        void OnFromDateChanged()
        {
            if (_fromDate > _toDate)
            {
                _toDate = _fromDate;
                RaisePropertyChanged(() => ToDate);
            }

            RaiseFilterChange();
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Drops ApplyFilterAction first so that teardown raises no further filter callbacks.
        /// _filters is cleaned up before _statusList, which it contains.
        /// </summary>
        public override void Cleanup()
        {
            if (ApplyFilterAction != null)
            {
                ApplyFilterAction = null;
            }

            if (_selectAllStatusItem != null)
            {
                _selectAllStatusItem.Cleanup();
                _selectAllStatusItem = null;
            }

            if (_filters != null)
            {
                _filters.Cleanup();
                _filters = null;
            }

            if (_statusList != null)
            {
                _statusList.Cleanup();
                _statusList = null;
            }

            if (_vessels != null)
            {
                // Detaches the Initialised handler before the tree is cleaned up, so that a later
                // event cannot reach this object.
                Vessels.Initialised -= VesselTreeInitialised;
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


        #endregion


    }
}
