/*
 * Side-panel filter state for a voyage list. Date setters, the vessel tree, the vessel lookup, a
 * port lookup dialog, search text and the checkbox menus all write into the shared
 * Parameter.Filter. Each change then calls RaiseFilterChange, which invokes the owner-supplied
 * ApplyFilterAction. The constructor runs Initialise, which builds the vessel tree and hooks its
 * events. Parameter has to be assigned before dates, vessel selections, port selections or search
 * text arrive, because those paths dereference Parameter.Filter without checking Parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    public class SideListFilter : BaseFilterViewModel
    {
        #region Public Properties

        /// <summary>
        /// Callback that RaiseFilterChange invokes. It is invoked with a null-conditional call, so
        /// filter changes made while it is unset notify nobody.
        /// </summary>
        public Action ApplyFilterAction;

        /// <summary>
        /// Kept from the constructor. It is a separate object from Parameter, which is what the
        /// setters and handlers write into.
        /// </summary>
        private EvraTo.Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter _startParameter;

        public DateTime FromDate
        {
            get => _fromDate;
            set
            {
                // The backing field always takes the value. The filter is updated, and a change
                // raised, only when Filter.StartDateTime differs from it. If the filter already
                // holds the same date, nothing is raised. This needs Parameter and
                // Parameter.Filter to be non-null.
                Set(() => FromDate, ref _fromDate, value);

                if ((Parameter.Filter.StartDateTime) != value)
                {
                    Parameter.Filter.StartDateTime = value;
                    RaiseFilterChange();
                }
            }
        }

        public DateTime ToDate
        {
            get => _toDate;
            set
            {
                // Same rule as FromDate, applied to Filter.EndDateTime.
                Set(() => ToDate, ref _toDate, value);

                if ((Parameter.Filter.EndDateTime) != value)
                {
                    Parameter.Filter.EndDateTime = value;
                    RaiseFilterChange();
                }
            }
        }

        /// <summary>
        /// Shared filter state that every handler in this class mutates; replacing it does not copy
        /// any earlier selections across.
        /// </summary>
        public Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter Parameter
        {
            get => _parameter;
            set => Set(() => Parameter, ref _parameter, value);
        }

        public string SelectedPortName
        {
            get => _selectedPortName;
            set => Set(() => SelectedPortName, ref _selectedPortName, value);

        }

        /// <summary>
        /// Read-only and assigned only by GetFilterActions, so it is null until that method has
        /// run.
        /// </summary>
        public MenuItemGroup FiltersGroup => _filtersGroup;

        public bool IsVesselsOpen
        {
            get => _isVesselsOpen;
            set
            {
                // Set reports whether the value changed, so reassigning the same open state does
                // not retrigger the lazy tree initialisation.
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                {
                    OnIsVesselsOpenChanged();
                }
            }
        }

        public VesselFilters Vessels
        {
            get => _vessels;
            set => Set(() => Vessels, ref _vessels, value);
        }

        public CommonVesselLookupControlViewModel VesselLookup
        {
            get { return _vesselLookup; }
            set => Set(() => VesselLookup, ref _vesselLookup, value);
        }

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// ApplyFilterAction is a public field and can only be assigned after construction. So the
        /// RaiseFilterChange call inside Initialise, when run from here, invokes nothing.
        /// </summary>
        public SideListFilter(INavigationContext context, string vesselId, EvraTo.Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter startParameter, string vesselName) : base(context)
        {
            _startParameter = startParameter;
            _vesselId = vesselId;
            _vesselName = vesselName;
            Initialise();
        }


        #endregion

        #region Public Methods

        /// <summary>
        /// AddIsBusy and RemoveIsBusy bracket the synchronous setup. The tree is restricted to the
        /// legacy-dashboard voyage menu item type. Initialised is hooked before Vessels.Initialise,
        /// so a handler is attached even if the event fires during that call.
        /// </summary>
        public void Initialise()
        {
            AddIsBusy();

            Vessels = new VesselFilters(NavigationContext, true, new[] { UserMenuItemType.VoyagesUsingLegacyDashboard });
            _vessels.Initialised += VesselTreeInitialised;
            // Assigned before Vessels.Initialise so the tree loads with this setting in effect.
            _vessels.IsVesselWithoutCoyRequired = 1;
            Vessels.Initialise();

            VesselLookup = new CommonVesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, true);

            RaiseFilterChange();
            // ValueChanged is hooked after the initial RaiseFilterChange, so only later tree
            // selections reach VesselsOnValueChanged.
            Vessels.ValueChanged += VesselsOnValueChanged;

            RemoveIsBusy();
        }

        #endregion Public Methods


        #region Private Methods

        /// <summary>
        /// A null selection (a cleared lookup) raises nothing. The selected vessel is not copied
        /// into Parameter here.
        /// </summary>
        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            if (selectedItem != null)
            {
                RaiseFilterChange();
            }
        }

        /// <summary>
        /// Builds three multi-select menus, each with its own Select All checkbox. Each menu's item
        /// callback refreshes that menu's filter values and then raises a change. Status and
        /// charter items are filled synchronously. The vessel-type list is awaited, and all three
        /// menus are added to _filtersGroup only after that await, so the group stays empty until
        /// the service returns.
        /// </summary>
        private async void GetFilterActions()
        {
            _filtersGroup = new MenuItemGroup("Filters");

            _statuses = new MenuItemMultiSelection
                ("Status",
                 (item) =>
                 {
                     UpdateStatusFilterValues();
                     RaiseFilterChange();
                 },
                CreateSelectAllCheckboxItem(SelectAllStatusAction))
            {
                DisplaySize = DisplaySize.Compact,
                Icon = "FilterGeometry",
                ToolTip = "Status"
            };

            var statusItems = GetStatusFilterOptions();

            foreach (var menuItem in statusItems)
            {
                _statuses.Items.Add(menuItem);
            }

            _vesselTypes = new MenuItemMultiSelection
                ("Vessel Type",
                 (item) =>
                 {
                     UpdateVesselTypeFilterValues();
                     RaiseFilterChange();
                 },
                CreateSelectAllCheckboxItem(SelectAllVesselTypeAction))
            {
                DisplaySize = DisplaySize.Compact,
                Icon = "FilterGeometry",
                ToolTip = "Vessel Type"
            };

            // GetVesselTypeOptions returns unchecked boxes, so each one is checked here to start
            // with every vessel type selected.
            var vesselTypeOptions = await GetVesselTypeOptions();

            foreach (var menuItem in vesselTypeOptions)
            {
                menuItem.Check();
                _vesselTypes.Items.Add(menuItem);
            }

            _charterTypes = new MenuItemMultiSelection
                ("Charter Type",
                 (item) =>
                 {
                     UpdateCharterTypeFilterValues();
                     RaiseFilterChange();
                 },
                CreateSelectAllCheckboxItem(SelectAllCharterTypeAction))
            {
                DisplaySize = DisplaySize.Compact,
                Icon = "FilterGeometry",
                ToolTip = "Charter Type"
            };

            var charterTypes = GetCharterFilterOptions();

            foreach (var menuItem in charterTypes)
            {
                _charterTypes.Items.Add(menuItem);
            }

            //  Add To Group
            _filtersGroup.Items.Add(_statuses);
            _filtersGroup.Items.Add(_vesselTypes);
            _filtersGroup.Items.Add(_charterTypes);
        }

        /// <summary>
        /// Creates a Select All box that starts checked. The action passed in runs when the box is
        /// toggled.
        /// </summary>
        private MenuItemCheckbox CreateSelectAllCheckboxItem(Action<MenuItem, bool> action)
        {
            var item = new MenuItemCheckbox("Select All", null, action);
            item.Check();

            return item;
        }

        private void UpdateStatusFilterValues()
        {
        }

        private void UpdateVesselTypeFilterValues()
        {
            if (Parameter != null && _vesselTypes != null)
            {
                // Collects the labels of checked boxes and skips Select All by its label. For
                // example, with Tanker checked and Bulk unchecked, VesselType becomes ["Tanker"].
                var items = _vesselTypes.Items.OfType<MenuItemCheckbox>().Where(x => x.IsChecked && x.Label != "Select All");
                Parameter.Filter.VesselType = items.Select(x => x.Label).ToList();
            }
        }

        private void UpdateCharterTypeFilterValues()
        {
        }

        private void SelectAllStatusAction(MenuItem menuItem, bool isChecked)
        {
        }

        private void SelectAllVesselTypeAction(MenuItem menuItem, bool isChecked)
        {
        }

        private void SelectAllCharterTypeAction(MenuItem menuItem, bool isChecked)
        {
        }

        private void ShowPortLookup()
        {

            // The selected port's identifier becomes Filter.LocationCode. The display name is
            // built as "PortName, CountryName" and written to the backing field rather than
            // through the SelectedPortName setter.
            var portLookup = new PortLookupViewModel(NavigationContext, string.Empty, string.Empty)
            {
                OnSelectedPortChanged = (wrapper) =>
                {
                    Parameter.Filter.LocationCode = wrapper.Entity.PortIdentifier;
                    _selectedPortName = $"{wrapper.Entity.PortName}, {wrapper.Entity.CountryName}";
                    RaiseFilterChange();
                }
            };

            VMService.DialogService.ShowInContext("Common", "PortLookupDialog", portLookup, NavigationContext);
        }

        private void OnIsVesselsOpenChanged()
        {
            // The IsInitialised check stops reopening the panel from reloading a tree that is
            // already loaded.
            if (Vessels != null && !Vessels.IsInitialised)
            {
                Vessels.Initialise();
            }
        }

        #endregion Private Methods

        /// <summary>
        /// Replaces the base behaviour entirely, so every filter change made in this class goes
        /// only to ApplyFilterAction.
        /// </summary>
        protected override void RaiseFilterChange()
        {
            ApplyFilterAction?.Invoke();
        }

        #region Event Methods

        private void VesselsOnValueChanged(object sender, EvraTo.Framework.Common.Events.EventArgs<IFilterItem> e)
        {

            if (Vessels != null)
            {
                // A selection whose Entity is null is ignored. Otherwise the current FromDate and
                // ToDate are copied into the filter with the menu item, so the filter matches the
                // displayed dates even when the date setters skipped an update.
                var selectedItem = (VesselFilterItem)e.Data;
                if (selectedItem.Entity != null)
                {
                    var userMenuItem = selectedItem.Entity;

                    Parameter.Filter.StartDateTime = FromDate;
                    Parameter.Filter.EndDateTime = ToDate;
                    Parameter.Filter.UserMenuItem = userMenuItem;

                    RaiseFilterChange();
                }
            }
        }

        private void VesselTreeInitialised(object sender, EventArgs eventArgs)
        {
            // An event handler cannot await a Task, so the async work is started and the handler
            // returns at once.
            var task = VesselTreeInitialisedAsync();
        }

        private async Task VesselTreeInitialisedAsync()
        {
            AddIsBusy();
            // Adds a further node to the loaded tree; the busy indicator covers the await.
            await SharedFunctions.GetAdditionalVesselTreeNode(NavigationContext, Vessels);
            RemoveIsBusy();
        }

        #endregion

        #region "DataSet"

        private MenuItemCheckbox[] GetStatusFilterOptions()
        {
            // Creates four status options that all start checked. Each callback receives its
            // VoyageStatus, but CreateStatusFilterChange acts only on the clicked menu item.
            List<MenuItemCheckbox> list = new List<MenuItemCheckbox>
            {
                new MenuItemCheckbox("Completed", null, (action, canExecute) => CreateStatusFilterChange(VoyageStatus.Completed, action)),
                new MenuItemCheckbox("At Sea", null, (action, canExecute) => CreateStatusFilterChange(VoyageStatus.AtSea, action)),
                new MenuItemCheckbox("In Port", null, (action, canExecute) => CreateStatusFilterChange(VoyageStatus.InPort, action)),
                new MenuItemCheckbox("Planned", null, (action, canExecute) => CreateStatusFilterChange(VoyageStatus.Planned, action))
            };

            list.ForEach(item => item.IsChecked = true);

            return list.ToArray();
        }

        private void CreateStatusFilterChange(VoyageStatus voyageStatus, MenuItem menuItem)
        {
            var checkbox = (MenuItemCheckbox)menuItem;
            // Unticking or ticking any option other than Select All unchecks the first entry of
            // MultiSelectItems, which this treats as the Select All box. For example, toggling "At
            // Sea" clears Select All.
            if (checkbox.Label != "Select All")
            {
                var items = _statuses.MultiSelectItems.OfType<MenuItemCheckbox>().ToList();
                items[0].UnCheck();
            }
        }

        private async Task<MenuItemCheckbox[]> GetVesselTypeOptions()
        {
            // Uses the view model's current cancellation token for the service call. Each lookup's
            // Description becomes both the checkbox label and the value passed to its callback.
            var token = GetCurrentCancellationToken();
            List<Lookup> vesselTypes = await VMService.DataService.VesselServiceCoreAPI.GetVesselTypeGroups(token);
            var menuOptions = vesselTypes.Select(x => new MenuItemCheckbox(x.Description, null, (action, canExecute) => CreateVesselTypeFilterChange(x.Description, action))).ToList();
            return menuOptions.ToArray();
        }

        private void CreateVesselTypeFilterChange(string vesselType, MenuItem menuItem)
        {
            var checkbox = (MenuItemCheckbox)menuItem;
            if (checkbox.Label != "Select All")
            {
                var items = _vesselTypes.MultiSelectItems.OfType<MenuItemCheckbox>().ToList();
                items[0].UnCheck();
            }
        }

        private MenuItemCheckbox[] GetCharterFilterOptions()
        {
            // Creates four charter options, all checked at start. As with status, the enum value
            // is passed in but only the menu item is used.
            List<MenuItemCheckbox> list = new List<MenuItemCheckbox>
            {
                new MenuItemCheckbox("Time", null, (action, canExecute) => CreateCharterTypeFilterChange(VoyageCharterType.Time, action)),
                new MenuItemCheckbox("Voyage", null, (action, canExecute) => CreateCharterTypeFilterChange(VoyageCharterType.Voyage, action)),
                new MenuItemCheckbox("Operator", null, (action, canExecute) => CreateCharterTypeFilterChange(VoyageCharterType.Operator, action)),
                new MenuItemCheckbox("None", null, (action, canExecute) => CreateCharterTypeFilterChange(VoyageCharterType.None, action))
            };

            list.ForEach(item => item.IsChecked = true);

            return list.ToArray();
        }

        private void CreateCharterTypeFilterChange(VoyageCharterType charterType, MenuItem menuItem)
        {
            var checkbox = (MenuItemCheckbox)menuItem;
            if (checkbox.Label != "Select All")
            {
                // Same Select All rule as the status menu, applied to the charter-type entries.
                var items = _charterTypes.MultiSelectItems.OfType<MenuItemCheckbox>().ToList();
                items[0].UnCheck();
            }
        }
        #endregion"Dataset"

        #region Search Bar

        protected override void OnSearch(string searchText)
        {
            // Checks Filter but not Parameter, so a null Parameter still throws here. The base
            // search runs after the text is stored.
            if (Parameter.Filter != null)
            {
                Parameter.Filter.SearchString = searchText;
            }

            base.OnSearch(searchText);
        }

        protected override void OnClearSearch()
        {
            // Blanks the stored search string before the base clear runs, so that handling sees
            // the emptied filter.
            if (Parameter.Filter != null)
            {
                Parameter.Filter.SearchString = string.Empty;
            }
            base.OnClearSearch();
        }
        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            if (_vessels != null)
            {
                // Unhooks Initialised before disposing the tree and clearing the field, so a late
                // initialisation does not call back into this object.
                _vessels.Initialised -= VesselTreeInitialised;
                _vessels.Cleanup();
                _vessels = null;
            }

            base.Cleanup();
        }

        #endregion

        #region Private Variables

        private DateTime _fromDate;
        private DateTime _toDate;

        private EvraTo.Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter _parameter;

        /// <summary>
        /// Assigned in GetFilterActions and null before it runs, which is why
        /// UpdateVesselTypeFilterValues checks _vesselTypes.
        /// </summary>
        private MenuItemMultiSelection _statuses;
        private MenuItemMultiSelection _vesselTypes;
        private MenuItemMultiSelection _charterTypes;

        private MenuItemGroup _filtersGroup;

        private string _selectedPortName;
        private bool _isVesselsOpen;
        private string _vesselId;
        private string _vesselName;
        private VesselFilters _vessels;
        private CommonVesselLookupControlViewModel _vesselLookup;

        #endregion
    }
}
