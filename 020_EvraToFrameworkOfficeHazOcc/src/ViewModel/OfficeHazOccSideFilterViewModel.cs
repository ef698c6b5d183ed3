/*
 * Builds and maintains the side filter panel for hazardous occurrence reports. It offers
 * multi-select status, severity, classification and type menus, a three-level report type tree, a
 * vessel tree with a vessel lookup, and a from/to date range. Checkbox changes write the chosen
 * identifiers into the IncidentFilter of the navigation parameter handed in through Refresh, and
 * most user changes end in RaiseFilterChange, which calls the ApplyFilterAction supplied by the
 * owning list. The constructor sets up the vessel controls. InitialseFilterItems then loads the
 * lookups concurrently under a fresh cancellation token, builds FiltersGroup and applies default
 * filters, so Refresh must set the parameter first for its flags and saved tree selection to take
 * effect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel
{
    /// <summary>
    /// Side filter panel for hazardous occurrence reports
    /// </summary>
    public class OfficeHazOccSideFilterViewModel : BaseFilterViewModel
    {
        /// <summary>
        /// This action is called to notify the list that it needs to load more data per the filter update
        /// </summary>
        public Action ApplyFilterAction;

        /// <summary>
        /// Identifier given to the synthetic Select All checkbox entity, so the value updates and
        /// default checks can tell it apart from real lookup items.
        /// </summary>
        private const string _selectAllIdentifier = "selectall";
        /// <summary>
        /// Identifier of the synthetic Deleted checkbox made by CreateDeletedCheckboxItem; it is
        /// excluded from the status identifiers, while the deleted flag itself is read from the
        /// checkbox label in UpdateFilterValues.
        /// </summary>
        private const string _showDeletedIdentifier = "showdeleted";
        /// <summary>
        /// Select All checkbox of the status menu, kept so SelectDeletedAction can clear it and
        /// Cleanup can release it.
        /// </summary>
        private MenuItemCheckbox<Lookup> _selectAllCbItem;
        /// <summary>
        /// Status menu. Its Items hold the loaded status checkboxes, and the code looks up the
        /// Select All and Deleted checkboxes in its MultiSelectItems.
        /// </summary>
        private MenuItemMultiSelection _statuses;
        /// <summary>
        /// Type menu built by InitialiseTypeItems; while it is null the type handlers, value
        /// updates and default checks skip their work.
        /// </summary>
        private MenuItemMultiSelection _types;
        /// <summary>
        /// Severity menu built by InitialiseSeverityItems; changes write IncidentSeverity and then
        /// raise a filter change.
        /// </summary>
        private MenuItemMultiSelection _severities;
        /// <summary>
        /// Classification menu filled by InitialiseClasses; it is not placed into FiltersGroup, and
        /// its change callback only raises a filter change without writing any filter value.
        /// </summary>
        private MenuItemMultiSelection _classes;
        /// <summary>
        /// Deleted checkbox of the status menu, kept so SelectAllStatusAction can clear it and
        /// Cleanup can release it.
        /// </summary>
        private MenuItemCheckbox<Lookup> _deletedCbItem;
        /// <summary>
        /// Tree of report types (top nodes, child nodes, report nodes) built by
        /// InitialiseReportTypeTreeItems and read by GetIncidentTypeAndClassification.
        /// </summary>
        private PathButtonTreeDropDownFilterViewModel _hazOccReportTypeTree;
        /// <summary>
        /// Navigation parameter shared with the owning list. Its IncidentFilter receives the
        /// identifiers chosen here, and its "all" flags and TypeClassificationIds seed the initial
        /// checks.
        /// </summary>
        private OfficeHazOccNavigationParameter _hazOccFilter;
        private VesselFilters _vessels;
        /// <summary>
        /// The vessel being filtered by, set either from the vessel tree or from the vessel lookup;
        /// each source clears the other when it sets this.
        /// </summary>
        private UserMenuItem _selectedVesselFilter;
        private MotoMocoVesselLookupConotrolViewModel _vesselLookup;
        private bool _isVisible;
        private bool _isVesselsOpen;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// Panel contents exposed through FiltersGroup; null until CreateFilters runs and again
        /// after Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<object> _filtersGroup;

        public bool HasAccessToMedicalManager
        {
            get
            {
                // Bindable flag whose backing field starts true.
                return _hasAccessToMedicalManager;
            }
            set
            {
                Set(() => HasAccessToMedicalManager, ref _hasAccessToMedicalManager, value);
            }
        }
        private bool _hasAccessToMedicalManager = true;

        /// <summary>
        /// The list of filters
        /// </summary>
        public OfficeHazOccNavigationParameter HazOccFilter
        {
            // Read-only; the reference changes only through Refresh and Cleanup.
            get { return _hazOccFilter; }
        }

        /// <summary>
        /// The filter control for the vessels
        /// </summary>
        public VesselFilters Vessels
        {
            get
            {
                return _vessels;
            }
            set
            {
                Set(() => Vessels, ref _vessels, value);
            }
        }

        /// <summary>
        /// The selected vessel filter item. Set, when a vessel is selected and persisted.
        /// </summary>
        public UserMenuItem SelectedVesselFilter
        {
            get
            {
                return _selectedVesselFilter;
            }
            set
            {
                Set(() => SelectedVesselFilter, ref _selectedVesselFilter, value);
            }
        }

        /// <summary>
        /// The lookup control for the vessels
        /// </summary>
        public MotoMocoVesselLookupConotrolViewModel VesselLookup
        {
            get
            {
                return _vesselLookup;
            }
            set
            {
                Set(() => VesselLookup, ref _vesselLookup, value);
            }
        }

        /// <summary>
        /// Is the main UI visible
        /// </summary>
        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }
            set
            {
                Set(() => IsVisible, ref _isVisible, value);
            }
        }

        /// <summary>
        /// Is the vessel tree expanded
        /// </summary>
        public bool IsVesselsOpen
        {
            get
            {
                return _isVesselsOpen;
            }
            set
            {
                // Set returns true only when the value actually changed, so opening the tree again
                // does not repeat the lazy initialisation check.
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                {
                    OnIsVesselsOpenChanged();
                }
            }
        }

        /// <summary>
        /// The user selected from date
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                // Only a real change runs OnFromDateChanged, which may pull ToDate forward and
                // then asks the list to reload.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    OnFromDateChanged();
                }
            }
        }

        /// <summary>
        /// The user selected to date
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                // Only a real change runs OnToDateChanged, which may pull FromDate back and then
                // asks the list to reload.
                if (Set(() => ToDate, ref _toDate, value))
                {
                    OnToDateChanged();
                }
            }
        }

        /// <summary>
        /// A list containing the filters
        /// </summary>
        public SpecialisedObservableCollection<object> FiltersGroup
        {
            // No setter: CreateFilters assigns the field and raises the change notification
            // itself.
            get { return _filtersGroup; }
        }

        /// <summary>
        /// The constructor for the HazOcc side filter view model
        /// </summary>
        /// <param name="context">The module context, which provides the services for the view model</param>
        /// <param name="filterAction">The filter action to apply the selected filters. (This usually refreshes the control data)</param>
        public OfficeHazOccSideFilterViewModel(INavigationContext context, Action filterAction) : base(context)
        {
            // Stored before the vessel controls are created, because RaiseFilterChange, reachable
            // from the vessel tree's Initialised handler, calls this action.
            ApplyFilterAction = filterAction;
            // Gives SelectedVesselFilter an empty item before any vessel has been chosen, so
            // RaiseFilterChange can read its type without a null item.
            InitialiseSelectedVesselFilter();
            // Creates the vessel tree and lookup and wires their events; the lookup menus are
            // loaded separately by InitialseFilterItems.
            Initialise();
        }

        /// <summary>
        /// The design time constructor
        /// </summary>
        public OfficeHazOccSideFilterViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // The design-time path sets up nothing beyond the base class: no callback, vessel
            // controls or menus.
            if (IsInDesignMode)
            {

            }
        }

        private void InitialiseSelectedVesselFilter()
        {
            // Leaves an existing selection untouched; only a null selection is replaced with a new
            // empty item.
            if (_selectedVesselFilter == null)
            {
                SelectedVesselFilter = new UserMenuItem();
            }
        }

        /// <summary>
        /// Initialize and combine the filters
        /// </summary>
        private void CreateFilters(IncidentFilter defaultFilters)
        {
            // Captures the menu and tree instances the loaders just created, which is why
            // InitialseFilterItems calls this only after all loaders finish; the panel order is
            // status, report type tree, then severity.
            _filtersGroup = new SpecialisedObservableCollection<object>
            {
                _statuses,
                _hazOccReportTypeTree,
                _severities
            };
            // Checks every non-deleted status first, so CheckForDefaultParameters can then uncheck
            // whatever the defaults leave out.
            SetStatusDefaults();
            CheckForDefaultParameters(defaultFilters);
            // FiltersGroup has no setter, so the binding is told about the new collection here.
            RaisePropertyChanged(() => FiltersGroup);
        }

        private void CheckForDefaultParameters(IncidentFilter defaultFilters)
        {
            // With no defaults every menu keeps the checks it got while loading. For each menu a
            // non-empty default list either checks Select All (when the parameter's "all" flag is
            // true) or checks listed items and unchecks the rest together with Select All.
            // Example: defaults A and C over items A, B, C leave A and C checked and B and Select
            // All unchecked.
            if (defaultFilters != null)
            {
                #region Incident Types
                // All three conditions must hold; an empty default list leaves the type menu as it
                // was loaded.
                if (defaultFilters.IncidentTypes != null
                    && defaultFilters.IncidentTypes.Any()
                    && _types != null)
                {
                    /// get all individual status filter (except for select all item)
                    var incidentTypes = _types.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();

                    // This should be the first element in the list
                    var selectAll = _types.MultiSelectItems.OfType<MenuItemCheckbox<Lookup>>().FirstOrDefault(x => x.Entity.Identifier == _selectAllIdentifier);

                    // The ?. yields null when there is no parameter, which compares unequal to
                    // true and falls through to the per-item matching.
                    if (_hazOccFilter?.IsTypeFilterAll == true)
                    {
                        selectAll.Check();
                    }
                    else
                    {
                        foreach (var cbItem in incidentTypes)
                        {
                            // Matching is by exact identifier string against the default list.
                            if (defaultFilters.IncidentTypes.Any(x => x == cbItem.Entity.Identifier))
                            {
                                cbItem.Check();
                            }
                            else
                            {
                                // Select All is cleared as soon as any single item is left out of
                                // the defaults.
                                selectAll.UnCheck();
                                cbItem.UnCheck();
                            }
                        }
                    }
                }
                #endregion

                #region Incident Statuses
                // Selected incidnet status, are filtered by the default filters
                if (defaultFilters.IncidentStatus != null
                    && defaultFilters.IncidentStatus.Any()
                    && _statuses != null)
                {
                    /// get all individual status filter (except for select all item and deleted item)
                    var statusItems = _statuses.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();

                    // This should be the first element in the list
                    var selectAll = _statuses.MultiSelectItems.OfType<MenuItemCheckbox<Lookup>>().FirstOrDefault(x => x.Entity.Identifier == _selectAllIdentifier);

                    // Three cases: an "all" flag of true checks Select All; false switches to the
                    // Deleted view; the last branch runs only when the ?. expression yields null,
                    // that is when no parameter is set.
                    if (_hazOccFilter?.IsStatusFilterAll == true)
                    {
                        selectAll.Check();
                    }
                    else if (_hazOccFilter?.IsStatusFilterAll == false)
                    {
                        // The Deleted view checks the Deleted checkbox, then SelectDeletedAction
                        // unchecks every status item and Select All so only deleted reports are
                        // asked for.
                        var showDeleted = _statuses.MultiSelectItems.OfType<MenuItemCheckbox<Lookup>>().FirstOrDefault(x => x.Entity.Identifier == _showDeletedIdentifier);
                        showDeleted.Check();
                        SelectDeletedAction(_statuses, true);
                    }
                    else
                    {
                        // Same per-item matching as for types: listed statuses are checked, others
                        // are unchecked and Select All is cleared.
                        foreach (var cbItem in statusItems)
                        {
                            if (defaultFilters.IncidentStatus.Any(x => x == cbItem.Entity.Identifier))
                            {
                                cbItem.Check();
                            }
                            else
                            {
                                selectAll.UnCheck();
                                cbItem.UnCheck();
                            }
                        }
                    }
                }
                #endregion

                #region Incident Severities
                // Selected incident severities, are filtered by the default filters
                if (defaultFilters.IncidentSeverity != null
                    && defaultFilters.IncidentSeverity.Any()
                    && _severities != null)
                {
                    /// get all individual severity filter (except for select all item)
                    var incidentSeverities = _severities.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();

                    // This should be the first element in the list
                    var selectAll = _severities.MultiSelectItems.OfType<MenuItemCheckbox<Lookup>>().FirstOrDefault(x => x.Entity.Identifier == _selectAllIdentifier);

                    // Severities have only the two cases: "all" checks Select All, anything else
                    // matches items against the default list.
                    if (_hazOccFilter?.IsSeverityFilterAll == true)
                    {
                        selectAll.Check();
                    }
                    else
                    {
                        foreach (var cbItem in incidentSeverities)
                        {
                            // Matching is by exact identifier string against the default severity
                            // list.
                            if (defaultFilters.IncidentSeverity.Any(x => x == cbItem.Entity.Identifier))
                            {
                                cbItem.Check();
                            }
                            else
                            {
                                selectAll.UnCheck();
                                cbItem.UnCheck();
                            }
                        }
                    }
                }
                #endregion
            }
        }

        // task to initialize the incident class | type | severities filters
        private async Task InitialiseClasses(CancellationToken token)
        {
            // The menu is created before the lookup is awaited, so the field is not null while
            // loading, and its Select All checkbox ticks or clears every class.
            _classes = new MenuItemMultiSelection("Classification", (item) =>
            {
                RaiseFilterChange();
            }, CreateSelectAllCheckboxItem(SelectAllClassificationsAction))
            { DisplaySize = DisplaySize.Wide, Icon = "FilterGeometry" };
            // A cancelled or empty lookup yields null; the empty-array fallback then leaves the
            // menu with no items.
            var classItems = await GetClassificationTypes(token);
            foreach (var item in classItems ?? new MenuItemCheckbox[0])
            {
                // Each loaded class starts checked, matching the checked Select All.
                item.Check();
                _classes.Items.Add(item);
            }
        }

        // task to initialize the incident class | type | severities filters
        private async Task InitialiseTypeItems(CancellationToken token)
        {
            // Changing a type rewrites IncidentTypes from the checked items before the list is
            // asked to reload.
            _types = new MenuItemMultiSelection("Type", (item) =>
            {
                UpdateIncidentTypeValues();
                RaiseFilterChange();
            }, CreateSelectAllCheckboxItem(SelectAllIncidentTypesAction))
            { DisplaySize = DisplaySize.Wide, Icon = "FilterGeometry" };
            var typeItems = await GetReportTypeValues(token);
            foreach (MenuItemCheckbox<Lookup> item in typeItems)
            {
                // Each loaded type starts checked, matching the checked Select All.
                item.Check();
                _types.Items.Add(item);
            }
        }

        // task to initialize the incident class | type | severities filters
        private async Task InitialiseSeverityItems(CancellationToken token)
        {
            // Changing a severity rewrites IncidentSeverity from the checked items before the list
            // is asked to reload.
            _severities = new MenuItemMultiSelection("Severity", (item) =>
            {
                UpdateIncidentSeveritiesValues();
                RaiseFilterChange();
            }, CreateSelectAllCheckboxItem(SelectAllIncidentSeveritiesAction))
            { DisplaySize = DisplaySize.Wide, Icon = "FilterGeometry" };
            var severityItems = await GetIncidentSeverityValues(token);
            foreach (var item in severityItems ?? new MenuItemCheckbox[0])
            {
                // Each loaded severity starts checked, matching the checked Select All.
                item.Check();
                _severities.Items.Add(item);
            }
        }

        /// <summary>
        /// Task to retrieve the incident severities
        /// </summary>
        private async Task<MenuItemCheckbox[]> GetIncidentSeverityValues(CancellationToken token)
        {
            // The busy counter is raised before the call and lowered in finally, so it is balanced
            // whether the call succeeds, is cancelled or throws. Cancellation is swallowed and
            // leaves the result null; other exceptions still propagate after RemoveIsBusy.
            AddIsBusy();
            List<Lookup> reportSeverities = null;
            try
            {
                reportSeverities = await VMService.DataService.VesselHazoccService.GetIncidentSeverityLookups(null, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // Null for a cancelled or empty lookup; otherwise one checkbox per lookup, labelled
            // with its Description and carrying the lookup as Entity.
            if (reportSeverities != null && reportSeverities.Any())
            {
                var statusItems = (from x in reportSeverities
                                   select new MenuItemCheckbox<Lookup>(x.Description, null, SelectIncidentSeverityFilterAction)
                                   { Entity = x }).ToArray();

                return statusItems;
            }
            return null;
        }

        private async Task InitialiseStatusItems(CancellationToken token)
        {
            // The cast holds because CreateSelectAllCheckboxItem builds a MenuItemCheckbox<Lookup>
            // and only returns it as the base type.
            _selectAllCbItem = (MenuItemCheckbox<Lookup>)CreateSelectAllCheckboxItem(SelectAllStatusAction);

            // The status menu is the only one given both a Select All and a Deleted checkbox; its
            // callback recomputes the status list and the deleted flag before asking for a reload.
            _statuses = new MenuItemMultiSelection("Status", (item) =>
            {
                UpdateFilterValues();
                RaiseFilterChange();
            }, _selectAllCbItem, CreateDeletedCheckboxItem(SelectDeletedAction))
            { DisplaySize = DisplaySize.Wide, Icon = "FilterGeometry" };
            var statusItems = await GetStatusValues(token);
            // GetStatusValues returns null when the lookup call is cancelled or returns nothing,
            // and then no items are added; the same holds for the severity and class loaders.
            foreach (var item in statusItems ?? new MenuItemCheckbox[0])
            {
                // Unlike the other loaders, statuses are added unchecked here; SetStatusDefaults
                // in CreateFilters checks them afterwards.
                _statuses.Items.Add(item);
            }
        }

        /// <summary>
        /// Task to retrieve the incident classes (Near miss,Accident etc)
        /// </summary>
        private async Task<MenuItemCheckbox[]> GetClassificationTypes(CancellationToken token)
        {
            // Same busy and cancellation pattern as the other lookup loaders: null on cancellation
            // or an empty result, otherwise one checkbox per classification.
            AddIsBusy();
            List<Lookup> classes = null;
            try
            {
                classes = await VMService.DataService.VesselHazoccService.GetIncidentClassificationLookups(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (classes != null && classes.Any())
            {
                // Each classification checkbox carries its lookup as Entity so Select All and
                // value updates can read its identifier.
                var filterItems = (from x in classes
                                   select new MenuItemCheckbox<Lookup>(x.Description, null, SelectIncidentTypeFilterAction)
                                   { Entity = x }).ToArray();

                return filterItems;
            }
            return null;
        }

        /// <summary>
        /// Task to retrieve the incident types
        /// </summary>
        private async Task<MenuItemCheckbox[]> GetReportTypeValues(CancellationToken token)
        {
            // Same busy and cancellation pattern: null on cancellation or an empty result,
            // otherwise one checkbox per report type.
            AddIsBusy();
            List<Lookup> reportTypes = null;
            try
            {
                reportTypes = await VMService.DataService.VesselHazoccService.GetIncidentTypeLookups(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (reportTypes != null && reportTypes.Any())
            {
                var reportTypeItems = (from x in reportTypes
                                       select new MenuItemCheckbox<Lookup>(x.Description, null, SelectIncidentTypeFilterAction)
                                       { Entity = x }).ToArray();
                return reportTypeItems;
            }
            return null;
        }

        private async Task<List<OfficeHazOccTypeDetailResponse>> GetHazOccReportTypeAndClassification(CancellationToken token)
        {
            // Returns the service list as it comes, including an empty list; only cancellation
            // yields null.
            AddIsBusy();
            List<OfficeHazOccTypeDetailResponse> reportTypes = null;
            try
            {
                reportTypes = await VMService.DataService.VesselHazoccService.GetOfficeHazOccTypeFilterList(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            return reportTypes;
        }

        // task to initialize the incident report types tree
        private async Task InitialiseReportTypeTreeItems(CancellationToken token)
        {
            // Builds three levels from one flat list linked by ParentId: top nodes have a blank
            // ParentId, child nodes point at a top node, and report nodes point at a child node;
            // each level is sorted by Name.
            var reportTypesAndClassifications = await GetHazOccReportTypeAndClassification(token);
            var parents = new List<OfficeHazOccTypeDetailResponse>();
            var finalList = new List<TreeViewFilterItem>();
            if (reportTypesAndClassifications != null && reportTypesAndClassifications.Any())
            {
                // Anything whose ParentId matches no node is never reached and so does not appear
                // in the tree.
                parents = reportTypesAndClassifications.Where(x => string.IsNullOrWhiteSpace(x.ParentId)).OrderBy(x => x.Name).ToList();

            }
            if (parents != null && parents.Any())
            {
                foreach (var parentType in parents)
                {
                    var childs = new List<OfficeHazOccTypeDetailResponse>();
                    var finalWrapper = new List<TreeViewFilterItem>();
                    // Children of this top node are those whose ParentId equals its Identifier.
                    if (reportTypesAndClassifications != null && reportTypesAndClassifications.Any(x => x.ParentId == parentType.Identifier))
                    {
                        childs = reportTypesAndClassifications.Where(x => x.ParentId == parentType.Identifier).OrderBy(x => x.Name).ToList();
                    }
                    if (childs != null && childs.Any())
                    {
                        foreach (var childType in childs)
                        {
                            List<TreeViewFilterItem> reports = null;
                            // A child node with no reports gets a null child list rather than an
                            // empty one.
                            if (reportTypesAndClassifications.Any(x => x.ParentId == childType.Identifier))
                            {
                                // Report node identifiers join Identifier and ParentId, so a
                                // report under two children stays distinct; OriginalId keeps the
                                // plain Identifier. Example: report "R1" under child "C2" becomes
                                // "R1C2" with OriginalId "R1".
                                reports = reportTypesAndClassifications.Where(x => x.ParentId == childType.Identifier).OrderBy(x => x.Name)
                                                                                     .Select(y => new TreeViewFilterItem(NavigationContext, null, y.Name, string.Concat(y.Identifier, y.ParentId), null, false)
                                                                                     { OriginalId = y.Identifier }).ToList();
                            }
                            finalWrapper.Add(new TreeViewFilterItem(NavigationContext, reports, childType.Name, childType.Identifier, null, false));
                            reports = null;
                        }
                    }
                    // Top nodes are added even when they have no children, with an empty child
                    // list.
                    finalList.Add(new TreeViewFilterItem(NavigationContext, finalWrapper, parentType.Name, parentType.Identifier, null, false));
                    childs = null;
                    finalWrapper = null;
                }
            }

            // A new tree is created on every load, then filled through CreateFilter, and its own
            // apply action is routed to RaiseFilterChange.
            _hazOccReportTypeTree = new PathButtonTreeDropDownFilterViewModel(NavigationContext, "Type", "FilterGeometry", true);
            _hazOccReportTypeTree.Cleanup();
            _hazOccReportTypeTree.CreateFilter(finalList);
            _hazOccReportTypeTree.ApplyFilterAction += RaiseFilterChange;
            // Starts as all selected; the saved selection below turns this off and checks
            // individual nodes.
            _hazOccReportTypeTree.IsAllSelected = true;
            // Restores a saved selection from TypeClassificationIds. Entries with a blank
            // Identifier name a node through ParentId; entries with an Identifier name a report by
            // OriginalId under the child whose Identifier is the entry's ParentId.
            if (_hazOccFilter != null
                && _hazOccFilter.TypeClassificationIds != null
                && _hazOccFilter.TypeClassificationIds.Any()
                && _hazOccReportTypeTree != null
                && _hazOccReportTypeTree.FilterItemsSource != null
                && _hazOccReportTypeTree.FilterItemsSource.Any())
            {
                _hazOccReportTypeTree.IsAllSelected = false;
                // Blank-Identifier entries are first matched against top nodes; only when none
                // match are second-level nodes checked instead.
                if (_hazOccFilter.TypeClassificationIds.Any(x => string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    if (_hazOccReportTypeTree.FilterItemsSource.Any(x => _hazOccFilter.TypeClassificationIds.Any(y => y.ParentId == x.Identifier)))
                    {
                        _hazOccReportTypeTree.FilterItemsSource.Where(x => _hazOccFilter.TypeClassificationIds.Any(y => y.ParentId == x.Identifier)).ToList().ForEach(x => x.IsChecked = true);

                    }
                    else
                    {
                        _hazOccReportTypeTree.FilterItemsSource.Where(x => x.ChildItems != null && x.ChildItems.Any()).ToList().ForEach(child =>
                        {
                            if (child.ChildItems != null && child.ChildItems.Any(y => _hazOccFilter.TypeClassificationIds.Any(z => z.ParentId == y.Identifier)))
                            {
                                child.ChildItems.Where(y => _hazOccFilter.TypeClassificationIds.Any(z => z.ParentId == y.Identifier)).ToList().ForEach(childItem => childItem.IsChecked = true);
                            }
                        });
                    }
                }
                // Example: entry with Identifier "R1" and ParentId "C2" finds the top node that
                // holds child "C2" and checks the report under "C2" whose OriginalId is "R1".
                if (_hazOccFilter.TypeClassificationIds.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    var lastLevelTreeItems = _hazOccReportTypeTree.FilterItemsSource.Where(x => x.ChildItems != null && x.ChildItems.Any(c => _hazOccFilter.TypeClassificationIds.Any(y => y.ParentId == c.Identifier))).ToList();
                    if (lastLevelTreeItems != null && lastLevelTreeItems.Any())
                    {
                        foreach (var parentReport in lastLevelTreeItems)
                        {
                            if (parentReport.ChildItems != null && parentReport.ChildItems.Any(c => _hazOccFilter.TypeClassificationIds.Any(y => y.ParentId == c.Identifier)))
                            {
                                var childReports = parentReport.ChildItems.Where(c => _hazOccFilter.TypeClassificationIds.Any(y => y.ParentId == c.Identifier)).ToList();
                                if (childReports != null && childReports.Any())
                                {
                                    foreach (var report in childReports)
                                    {
                                        if (report.ChildItems != null && report.ChildItems.Any(c => _hazOccFilter.TypeClassificationIds.Any(y => y.Identifier == c.OriginalId && y.ParentId == report.Identifier)))
                                        {
                                            var selectedReports = report.ChildItems.Where(c => _hazOccFilter.TypeClassificationIds.Any(y => y.Identifier == c.OriginalId && y.ParentId == report.Identifier)).ToList();
                                            if (selectedReports != null && selectedReports.Any())
                                            {
                                                selectedReports.ForEach(cl => cl.IsChecked = true);
                                            }
                                            selectedReports = null;
                                        }
                                    }
                                }
                                childReports = null;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     Get the selected incident classification and types, Gets all selected classifications
        /// </summary>
        /// <returns></returns>
        public List<OfficeHazOccTypeDetailResponse> GetIncidentTypeAndClassification()
        {
            List<OfficeHazOccTypeDetailResponse> selectedReportClassifications = null;
            // Returns null when there is no tree or everything is selected, meaning no type
            // restriction; otherwise a list built from the checked items.
            if (_hazOccReportTypeTree != null && !_hazOccReportTypeTree.IsAllSelected)
            {
                var selectedTreeViewFilterItems = _hazOccReportTypeTree.GetSelectedFilterItems(false);
                selectedReportClassifications = new List<OfficeHazOccTypeDetailResponse>();
                // Each checked item maps to its OriginalId plus its parent's Identifier, or an
                // empty parent id for an item without a parent.
                selectedTreeViewFilterItems.ForEach(x =>
                {
                    var parentId = x.ParentItem != null ? x.ParentItem.Identifier : string.Empty;
                    var identifier = x.OriginalId;
                    selectedReportClassifications.Add(new OfficeHazOccTypeDetailResponse
                    {
                        Identifier = identifier,
                        ParentId = parentId
                    });
                });
                // IsChecked is nullable, so only an explicit true on the NonShoreReport top node
                // adds the extra entry that carries just that node's ParentId.
                if (_hazOccReportTypeTree.FilterItemsSource.Any(x => x.Identifier == EnumsHelper.GetKeyValue(OfficeHazOccReportCodes.NonShoreReport) && x.IsChecked.HasValue && x.IsChecked.Value))
                {
                    selectedReportClassifications.Add(new OfficeHazOccTypeDetailResponse { ParentId = EnumsHelper.GetKeyValue(OfficeHazOccReportCodes.NonShoreReport) });
                }
            }
            return selectedReportClassifications;
        }

        /// <summary>
        /// Action, which is running on child selection change
        /// </summary>
        /// <param name="menuItem">Current child</param>
        /// <param name="isChecked">Current value</param>
        private void SelectIncidentTypeFilterAction(MenuItem menuItem, bool isChecked)
        {
            // The cast assumes every child of the type menu was built as MenuItemCheckbox<Lookup>;
            // any change to a real type clears Select All.
            var entityMenuItem = (MenuItemCheckbox<Lookup>)menuItem;
            if (entityMenuItem.Entity.Identifier != _selectAllIdentifier)
            {
                var selectAll = _types.MultiSelectItems.OfType<MenuItemCheckbox<Lookup>>().ToList();

                // This should be the first element in the list
                selectAll[0].UnCheck();
            }
        }

        /// <summary>
        /// Action, which is running on child selection change
        /// </summary>
        /// <param name="menuItem">Current child</param>
        /// <param name="isChecked">Current value</param>
        private void SelectIncidentSeverityFilterAction(MenuItem menuItem, bool isChecked)
        {
            // Any change to a real severity clears the severity menu's Select All, the first
            // multi-select entry.
            var entityMenuItem = (MenuItemCheckbox<Lookup>)menuItem;
            if (entityMenuItem.Entity.Identifier != _selectAllIdentifier)
            {
                var selectAll = _severities.MultiSelectItems.OfType<MenuItemCheckbox<Lookup>>().ToList();

                // This should be the first element in the list
                selectAll[0].UnCheck();
            }
        }

        /// <summary>
        /// Action, which is selecting all incident types, when selected
        /// </summary>
        /// <param name="menuItem">Current child</param>
        /// <param name="isChecked">Current value</param>
        private void SelectAllIncidentTypesAction(MenuItem menuItem, bool isChecked)
        {
            // Copies the Select All state onto every type item; does nothing before the type menu
            // exists.
            if (_types != null)
            {
                var subMenuItems = _types.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
                foreach (var item in subMenuItems)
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

        /// <summary>
        /// Action, which is selecting all incident severities, when selected
        /// </summary>
        /// <param name="menuItem">Current child</param>
        /// <param name="isChecked">Current value</param>
        private void SelectAllIncidentSeveritiesAction(MenuItem menuItem, bool isChecked)
        {
            // Copies the Select All state onto every severity item; does nothing before the
            // severity menu exists.
            if (_severities != null)
            {
                var subMenuItems = _severities.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
                foreach (var item in subMenuItems)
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

        /// <summary>
        /// Update the filters values
        /// </summary>
        private void UpdateIncidentTypeValues()
        {
            // Rewrites IncidentTypes from scratch from the checked items, so the filter always
            // mirrors the menu. Example: A and C checked gives ["A", "C"]; none checked gives an
            // empty list, which GetIncidentTypes reports as null.
            if (_hazOccFilter != null
                && _types != null)
            {
                // Get all checked items, which are not the select all item
                var items = _types.Items.OfType<MenuItemCheckbox<Lookup>>().Where(x => x.IsChecked && x.Entity.Identifier != _selectAllIdentifier).Select(x => x.Entity).ToList();

                _hazOccFilter.IncidentFilter.IncidentTypes = items.Select(x => x.Identifier).ToList();
            }
        }

        /// <summary>
        /// Update the filters values
        /// </summary>
        private void UpdateIncidentSeveritiesValues()
        {
            // Rewrites IncidentSeverity from the checked severity items; an empty result is
            // reported as null by GetIncidentSeverities.
            if (_hazOccFilter != null
                && _severities != null)
            {
                // Get all checked items, which are not the select all item
                var items = _severities.Items.OfType<MenuItemCheckbox<Lookup>>().Where(x => x.IsChecked && x.Entity.Identifier != _selectAllIdentifier).Select(x => x.Entity).ToList();

                _hazOccFilter.IncidentFilter.IncidentSeverity = items.Select(x => x.Identifier).ToList();
            }
        }

        /// <summary>
        /// Task to retrieve the incident statuses
        /// </summary>
        private async Task<MenuItemCheckbox[]> GetStatusValues(CancellationToken token)
        {
            // Same busy and cancellation pattern as the other loaders: null on cancellation or an
            // empty result, otherwise one checkbox per status.
            AddIsBusy();
            List<Lookup> stat = null;
            try
            {
                stat = await VMService.DataService.VesselHazoccService.GetIncidentStatusLookups(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (stat != null && stat.Any())
            {
                var statusItems = (from x in stat
                                   select new MenuItemCheckbox<Lookup>(x.Description, null, SelectIncidentStatusFilterAction)
                                   { Entity = x }).ToArray();

                return statusItems;
            }
            return null;
        }

        /// <summary>
        /// Action, which is running on child selection change
        /// </summary>
        /// <param name="menuItem">Current child</param>
        /// <param name="isChecked">Current value</param>
        private void SelectIncidentStatusFilterAction(MenuItem menuItem, bool isChecked)
        {
            var entityMenuItem = (MenuItemCheckbox<Lookup>)menuItem;
            if (entityMenuItem.Entity.Identifier != _selectAllIdentifier || entityMenuItem.Entity.Identifier != _showDeletedIdentifier)
            {
                // Takes the first multi-select entry of the status menu as its Select All checkbox
                // and clears it.
                var selectAll = _statuses.MultiSelectItems.OfType<MenuItemCheckbox<Lookup>>().ToList();

                // This should be the first element in the list
                selectAll[0].UnCheck();
            }
        }

        /// <summary>
        /// Action, which is running on deleted child selection change
        /// </summary>
        /// <param name="menuItem">Current child</param>
        /// <param name="isChecked">Current value</param>
        private void SelectDeletedAction(MenuItem menuItem, bool isChecked)
        {
            // Checking Deleted unchecks every status item; unchecking it calls SetStatusDefaults,
            // which inside this loop rechecks every non-deleted status. Select All is cleared
            // either way. With no status items nothing changes, not even Select All.
            if (_statuses != null)
            {
                var subMenuItems = _statuses.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
                foreach (var item in subMenuItems)
                {
                    if (isChecked)
                    {
                        item.UnCheck();
                    }
                    else if (!isChecked)
                    {
                        SetStatusDefaults();
                    }
                    if (_selectAllCbItem != null) _selectAllCbItem.UnCheck();
                }
            }
        }

        /// <summary>
        /// Uses the same logic as "Select All" checkbox, but ignores the Deleted checkbox
        /// </summary>
        private void SetStatusDefaults()
        {
            // No null check: this runs from CreateFilters and SelectDeletedAction, both reached
            // only after the status menu has been built.
            var subMenuItems = _statuses.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
            foreach (var item in subMenuItems)
            {
                // Checks every status item except one carrying the Deleted identifier.
                if (item.Entity.Identifier != _showDeletedIdentifier)
                {
                    item.Check();
                }
            }
        }

        /// <summary>
        /// Action, which is selecting all incident classifications, when selected
        /// </summary>
        /// <param name="menuItem">Current child</param>
        /// <param name="isChecked">Current value</param>
        private void SelectAllClassificationsAction(MenuItem menuItem, bool isChecked)
        {
            // Copies the Select All state onto every classification item; does nothing before the
            // class menu exists.
            if (_classes != null)
            {
                var subMenuItems = _classes.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
                foreach (var item in subMenuItems)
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

        private MenuItemCheckbox CreateDeletedCheckboxItem(Action<MenuItem, bool> action)
        {
            // The Deleted checkbox starts unchecked and is kept in _deletedCbItem so Select All
            // and Cleanup can reach it.
            var lookup = new Lookup { Description = "Deleted", Identifier = _showDeletedIdentifier };
            _deletedCbItem = new MenuItemCheckbox<Lookup>(lookup.Description, null, action) { Entity = lookup };
            _deletedCbItem.UnCheck();
            return _deletedCbItem;
        }

        private void SelectAllStatusAction(MenuItem menuItem, bool isChecked)
        {
            if (_statuses != null)
            {
                // Copies the Select All state onto every status and clears Deleted on each pass,
                // so picking Select All leaves Deleted unchecked whenever there is at least one
                // status.
                var subMenuItems = _statuses.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
                foreach (var item in subMenuItems)
                {
                    if (isChecked)
                    {
                        item.Check();

                    }
                    else
                    {
                        item.UnCheck();
                    }
                    if (_deletedCbItem != null) _deletedCbItem.UnCheck();
                }
            }
        }

        /// <summary>
        /// Update the filters values
        /// </summary>
        private void UpdateFilterValues()
        {
            // The deleted flag comes from the multi-select entry labelled "Deleted"; statuses
            // exclude both synthetic items. Example: Deleted checked and all statuses cleared
            // gives IncidentDeleted true and an empty IncidentStatus.
            if (_hazOccFilter != null
                && _statuses != null)
            {
                if (_statuses.MultiSelectItems.Any(x => x.IsChecked && x.Label == "Deleted"))
                {
                    _hazOccFilter.IncidentFilter.IncidentDeleted = true;
                }
                else
                {
                    _hazOccFilter.IncidentFilter.IncidentDeleted = false;
                }

                // Get all checked items, which are not the select all item
                var items = _statuses.Items.OfType<MenuItemCheckbox<Lookup>>().Where(x => x.IsChecked && x.Entity.Identifier != _selectAllIdentifier && x.Entity.Identifier != _showDeletedIdentifier).Select(x => x.Entity).ToList();

                _hazOccFilter.IncidentFilter.IncidentStatus = items.Select(x => x.Identifier).ToList();
            }
        }

        /// <summary>
        /// Gets the Selected Incident Statuses, impact working list.
        /// </summary>
        /// <returns></returns>
        public List<string> GetIncidentStatuses()
        {
            // Returns the list held in the filter itself, and null rather than an empty list, so
            // no selection and an empty selection look the same to the caller.
            if (_hazOccFilter != null
                && _hazOccFilter.IncidentFilter != null
                && _hazOccFilter.IncidentFilter.IncidentStatus != null
                && _hazOccFilter.IncidentFilter.IncidentStatus.Any())
            {
                return _hazOccFilter.IncidentFilter.IncidentStatus;
            }

            return null;
        }

        /// <summary>
        /// Gets the Selected Incident Types, impact working list.
        /// </summary>
        /// <returns></returns>
        public List<string> GetIncidentTypes()
        {
            // Returns the filter's own type list, or null when the parameter, its filter or the
            // list is missing or empty.
            if (_hazOccFilter != null
                && _hazOccFilter.IncidentFilter != null
                && _hazOccFilter.IncidentFilter.IncidentTypes != null
                && _hazOccFilter.IncidentFilter.IncidentTypes.Any())
            {
                return _hazOccFilter.IncidentFilter.IncidentTypes;
            }

            return null;
        }

        /// <summary>
        /// Gets the Selected Incident Severities, impact working list.
        /// </summary>
        /// <returns></returns>
        public List<string> GetIncidentSeverities()
        {
            // Returns the filter's own severity list, or null when the parameter, its filter or
            // the list is missing or empty.
            if (_hazOccFilter != null
                && _hazOccFilter.IncidentFilter != null
                && _hazOccFilter.IncidentFilter.IncidentSeverity != null
                && _hazOccFilter.IncidentFilter.IncidentSeverity.Any())
            {
                return _hazOccFilter.IncidentFilter.IncidentSeverity;
            }

            return null;
        }

        private MenuItemCheckbox CreateSelectAllCheckboxItem(Action<MenuItem, bool> action)
        {
            // Each menu gets its own Select All instance, which starts checked to match the
            // checked items.
            var selectAllLookup = new Lookup { Description = "Select All", Identifier = _selectAllIdentifier };
            var cbItem = new MenuItemCheckbox<Lookup>(selectAllLookup.Description, null, action) { Entity = selectAllLookup };
            cbItem.Check();
            return cbItem;
        }

        private void OnToDateChanged()
        {
            // Comparisons with a null date are false, so clamping happens only when both dates are
            // set. Example: from day 10 with to set to day 5 pulls from back to day 5. The field
            // is written directly so OnFromDateChanged does not run and raise a second reload.
            if (_toDate < _fromDate)
            {
                _fromDate = _toDate;
                RaisePropertyChanged(() => FromDate);
            }
            RaiseFilterChange();
        }

        private void OnFromDateChanged()
        {
            // Mirror of OnToDateChanged: a from date later than the to date pushes the to date
            // forward, again writing the field directly to avoid a second reload.
            if (_fromDate > _toDate)
            {
                _toDate = _fromDate;
                RaisePropertyChanged(() => ToDate);
            }
            RaiseFilterChange();
        }

        private void Vessels_ValueChanged(object sender, EventArgs<IFilterItem> e)
        {
            // Reacts only to vessel-type tree items. It clears any search text, stores the vessel,
            // and clears the lookup selection so only one vessel source is active, then asks for a
            // reload.
            if (Vessels != null && Vessels.SelectedItem != null && Vessels.SelectedItem.Entity != null && Vessels.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.Vessel)
            {
                if (!string.IsNullOrWhiteSpace(SearchText))
                {
                    SearchText = null;
                }
                SelectedVesselFilter = Vessels.SelectedItem.Entity;

                if (VesselLookup != null && VesselLookup.SelectedItem != null)
                {
                    VesselLookup.SelectedItem = null;
                }
                RaiseFilterChange();
            }
        }

        private void VesselLookup_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            // Fires only while the lookup has a selection, so clearing the lookup from the tree
            // handler does not loop back into this method.
            if (VesselLookup != null && VesselLookup.SelectedItem != null)
            {
                if (!string.IsNullOrWhiteSpace(SearchText))
                {
                    SearchText = null;
                }

                // Builds a vessel menu item from the lookup entity so the rest of the class treats
                // tree and lookup choices alike.
                SelectedVesselFilter = new UserMenuItem
                {
                    Identifier = VesselLookup.SelectedItem.Entity.VesselId,
                    DisplayText = VesselLookup.SelectedItem.Entity.VesselName,
                    UserMenuItemType = UserMenuItemType.Vessel
                };

                if (Vessels != null && Vessels.SelectedItem != null)
                {
                    // Deselects the tree item so the lookup choice is the only active vessel
                    // source.
                    Vessels.SelectedItem.IsSelected = false;
                }
                RaiseFilterChange();
            }
        }

        /// <summary>
        /// Handler, reacting to IsVesselOpen property change
        /// </summary>
        private void OnIsVesselsOpenChanged()
        {
            // The vessel tree is initialised lazily on first opening; IsInitialised stops it from
            // being built twice.
            if (_vessels != null && !_vessels.IsInitialised)
            {
                _vessels.Initialise();
            }
        }

        private void Initialise()
        {
            // The array passed to VesselFilters holds every UserMenuItemType value except
            // AllVessels.
            var exceptTypes = Enum.GetValues(typeof(UserMenuItemType)).Cast<UserMenuItemType>().ToList();
            exceptTypes.Remove(UserMenuItemType.AllVessels);
            Vessels = new VesselFilters(NavigationContext, true, exceptTypes.ToArray());
            // Subscribed before Initialise is called, so an Initialised event raised during that
            // call still reaches the handler.
            Vessels.Initialised += VesselTreeInitialised;
            Vessels.Initialise();

            // The lookup reports its selection through VesselLookup_SelectedItemChanged.
            VesselLookup = new MotoMocoVesselLookupConotrolViewModel(NavigationContext, VesselLookup_SelectedItemChanged, true);
            _vessels.ValueChanged += Vessels_ValueChanged;
        }

        private void VesselTreeInitialised(object sender, EventArgs eventArgs)
        {
            // Once the tree is ready, a reload is asked for only when the tree has entries and no
            // vessel is selected yet.
            if (Vessels != null && Vessels.Any() && Vessels.SelectedItem == null)
            {
                RaiseFilterChange();
            }
        }

        private async Task VesselTreeInitialisedAsync()
        {
            // Marks the view model busy while SharedFunctions.GetAdditionalVesselTreeNode works on
            // the vessel tree.
            AddIsBusy();
            await SharedFunctions.GetAdditionalVesselTreeNode(NavigationContext, Vessels);
            RemoveIsBusy();
        }

        /// <summary>
        /// Triggers a task to initialize all filter items
        /// </summary>
        public async Task InitialseFilterItems(IncidentFilter defaultFilters)
        {
            // Releasing the previous token before creating a new one lets a later call cancel
            // lookups still running from an earlier call; those loaders then end with null
            // results.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The four loaders run concurrently and each assigns its own field, so CreateFilters
            // waits for all of them.
            await Task.WhenAll(
                InitialiseStatusItems(token),
                InitialiseSeverityItems(token),
                InitialiseClasses(token),
                InitialiseReportTypeTreeItems(token));

            CreateFilters(defaultFilters);
        }

        /// <summary>
        /// Sets the default date range
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        public void SetDates(DateTime fromDate, DateTime toDate)
        {
            // Writes the fields directly, skipping the date clamping and RaiseFilterChange, so
            // setting defaults does not trigger a reload and does not check that from is before
            // to.
            _fromDate = fromDate;
            _toDate = toDate;
            RaisePropertyChanged(() => FromDate);
            RaisePropertyChanged(() => ToDate);
        }

        /// <summary>
        /// Refreshed the filters, when the main list is refreshed
        /// </summary>
        /// <param name="filter"></param>
        public void Refresh(OfficeHazOccNavigationParameter filter)
        {
            // Only swaps the reference; the menus are not re-synchronised, and later checkbox
            // changes write into the new parameter.
            _hazOccFilter = filter;
        }

        /// <summary>
        /// Raises the filter change, which causes the list to load the data per the changed filter
        /// </summary>
        protected override void RaiseFilterChange()
        {
            // Does nothing without a callback, as at design time or after Cleanup.
            if (ApplyFilterAction != null)
            {
                // When a single vessel is chosen, the vessel tree is collapsed before the list
                // reloads.
                if (SelectedVesselFilter != null && SelectedVesselFilter.UserMenuItemType == UserMenuItemType.Vessel)
                {
                    IsVesselsOpen = false;
                }
                ApplyFilterAction();
            }
        }

        /// <summary>
        /// Cleans the view model
        /// </summary>
        public override void Cleanup()
        {
            // Releases child menus and vessel controls; nulling ApplyFilterAction makes any later
            // RaiseFilterChange do nothing.
            if (_selectAllCbItem != null)
            {
                _selectAllCbItem.Cleanup();
                _selectAllCbItem = null;
            }
            if (_filtersGroup != null)
            {
                _filtersGroup.Cleanup();
                _filtersGroup = null;
            }
            if (_statuses != null)
            {
                _statuses.Cleanup();
                _statuses = null;
            }
            if (_types != null)
            {
                _types.Cleanup();
                _types = null;
            }
            if (_classes != null)
            {
                _classes.Cleanup();
                _classes = null;
            }
            if (_deletedCbItem != null)
            {
                _deletedCbItem.Cleanup();
                _deletedCbItem = null;
            }
            if (_vessels != null)
            {
                // The tree's Initialised handler is detached before the tree is cleaned up.
                Vessels.Initialised -= VesselTreeInitialised;
                _vessels.Cleanup();
                _vessels = null;
            }
            if (SelectedVesselFilter != null)
            {
                // The field is cleared directly, so no property change notification is raised.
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
            if (_hazOccFilter != null)
            {
                _hazOccFilter = null;
            }

            // The base class is cleaned up last, after every child it may depend on has been
            // released.
            base.Cleanup();
        }
    }
}
