/*
 * Feeds a side list of vessel-type mappings for fixed-invoice maintenance. It also keeps the
 * filters for the list: effective year, nationality, vessel flag and wage agreement type. Each
 * filter change and each vessel-type selection writes its fields into the one shared
 * `_gridRefreshRequest`, which is broadcast through the MvvmLight `Messenger` tagged with this
 * navigation context's ID. It is sent only once `HeaderIsActive` has a value, so values chosen
 * earlier wait for the first year that resolves a header. The first `GetItems` call loads headers,
 * nationalities and wage agreement types concurrently, then builds the vessel-flag toggle buttons,
 * then fetches and caches the vessel types in `_backupList`. While the context has unsaved
 * changes, most filter changes first ask for confirmation. Messages from the
 * add-nationality/vessel-type and add/edit/clone-year views trigger reloads of the matching data.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Budget.ViewModel.Data;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Contracts.Custom.Budget;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations.Accounts;


namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.FixedInvoices
{
    using CommonActions = EvraTo.Framework.Budget.ViewModel.Data.CommonActions;
    /// <summary>
    /// The list items are vessel-type mapping responses wrapped in view models, and the selected
    /// item supplies the vessel sub-type part of the grid request.
    /// </summary>
    public class FixedInvoicesStartItemsViewModel : SideListViewModel<MasterTableMappingResponseViewModel>
    {
        #region Private fields

        /// <summary>
        /// Holds the full, unfiltered and sorted vessel-type list that search filtering works from.
        /// When it is null, the next `GetItems` fetches vessel types from the service again.
        /// </summary>
        private List<MasterTableMappingResponseViewModel> _backupList;
        /// <summary>
        /// Header details, where a header matches a year when its `EffectiveFrom.Year` equals
        /// `SelectedYear.Year`. While it is null, `GetItems` knows the lookups have not been loaded
        /// yet.
        /// </summary>
        private List<BudgetMaintainerHeaderDetail> _headerDetailsList;
        private MenuItem _yearActions;
        private List<MasterTableMappingResponse> _nationalityLookup;
        private SpecialisedObservableCollection<MenuItem> _addActions;
        private DateTime? _selectedYear;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private SideFilterViewModel _sideListFilter;
        /// <summary>
        /// The one request object shared by every filter. Each setter overwrites only its own
        /// fields, so the broadcast always carries the latest value of every filter at once.
        /// </summary>
        MasterAssumptionRequestWrapperViewModel _gridRefreshRequest = null;
        private MasterTableMappingResponse _selectedNationality;
        private MenuItemGroup _additionalFilters;
        private Lookup _selectedVesselFlag;
        private List<Lookup> _wageAgreementTypeLookup;
        private Lookup _selectedWageAgreementType;
        private bool _isSlidePanelOpen = true;


        #endregion

        #region Public properties

        public bool IsSlidePanelOpen
        {
            get { return _isSlidePanelOpen; }
            set { Set(() => IsSlidePanelOpen, ref _isSlidePanelOpen, value); }
        }

        public MenuItem YearActions
        {
            // Built on first read and then cached, so the permission checks and the enabled flags
            // inside run only once per instance.
            get { return _yearActions ?? (_yearActions = CreateYearActions()); }
        }

        public List<MasterTableMappingResponse> NationalityLookup
        {

            get { return _nationalityLookup; }
            set
            {
                Set(() => NationalityLookup, ref _nationalityLookup, value);
            } 
        }

        public SpecialisedObservableCollection<MenuItem> AddActions
        {
            // Created lazily on first read, so permissions are read once per instance.
            get { return _addActions ?? (_addActions = new SpecialisedObservableCollection<MenuItem>(GetAddActions())); }

        }

        public DateTime? SelectedYear
        {
            get { return _selectedYear; }
            set
            {
                // With unsaved changes, the backing field is not touched here. The new year is
                // applied only inside the dialog callback, after the user confirms discarding.
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    var newValue = value;
                    var oldValue = _selectedYear;

                    // An unchanged year shows no dialog and falls through to the property-changed
                    // notification below.
                    if (oldValue != newValue)
                    {
                        VMService.DialogService.Confirm(new DialogParameters
                        {
                            Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",
                            Closed = discard =>
                            {

                                // Both this view model's and the navigation context's dirty flags
                                // are cleared before the year is applied, so later filter changes
                                // do not prompt again.
                                if (object.Equals(discard, true))
                                {
                                    this.ClearIsDirty();

                                    NavigationContext.ClearIsDirty();

                                    _selectedYear = newValue;

                                    if (_gridRefreshRequest == null)
                                    {
                                        _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                                    }

                                    if (_gridRefreshRequest != null)
                                    {
                                        // Takes the first header whose `EffectiveFrom` year equals
                                        // the new year, or an empty `BudgetMaintainerHeaderDetail`
                                        // when the list is null or has no match. For example, a
                                        // year whose Year is 2024 selects the first header with
                                        // `EffectiveFrom.Year` 2024.
                                        var header = _headerDetailsList != null && _headerDetailsList.Any(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year) ? _headerDetailsList.Where(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year).FirstOrDefault() : new BudgetMaintainerHeaderDetail();
                                        _gridRefreshRequest.FixHeaderId = header.HeaderId;
                                        // The request's `Header` is the year number as text, or
                                        // null when the year was cleared.
                                        _gridRefreshRequest.Header = value.HasValue ? Convert.ToString(value.Value.Year) : null;
                                        _gridRefreshRequest.HeaderIsActive = header.IsActive;
                                        _gridRefreshRequest.Name = header.Name;
                                        _gridRefreshRequest.Description = header.Description;
                                    }

                                    // Whether this actually broadcasts depends on
                                    // `HeaderIsActive`, which was just copied from the chosen
                                    // header.
                                    SendGridRefreshMessenger();
                                }
                                else
                                {
                                    // On cancel the old year is kept, and the notification below
                                    // makes the bound control show it again.
                                    _selectedYear = oldValue;
                                }
                                RaisePropertyChanged(() => SelectedYear);
                            }
                        });
                    }
                }
                else
                {
                    // Without unsaved changes the year is applied right away, and the refresh is
                    // sent even when the value did not change, because no equality check is made
                    // here.
                    _selectedYear = value;

                    if (_gridRefreshRequest == null)
                    {
                        _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                    }

                    if (_gridRefreshRequest != null)
                    {
                        // Uses the same header match as the confirmed path: the first header of
                        // the same Year, otherwise an empty detail.
                        var header = _headerDetailsList != null && _headerDetailsList.Any(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year) ? _headerDetailsList.Where(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year).FirstOrDefault() : new BudgetMaintainerHeaderDetail();
                        _gridRefreshRequest.FixHeaderId = header.HeaderId;
                        _gridRefreshRequest.Header = value.HasValue ? Convert.ToString(value.Value.Year) : null;
                        _gridRefreshRequest.HeaderIsActive = header.IsActive;
                        _gridRefreshRequest.Name = header.Name;
                        _gridRefreshRequest.Description = header.Description;
                    }

                    SendGridRefreshMessenger();
                }

                // This is raised even while the dialog is still open, so the bound control snaps
                // back to the stored year until the user answers.
                RaisePropertyChanged(() => SelectedYear);

                // Edit is possible only when the selected year has a header, so its enabled state
                // is refreshed after every change.
                if (EditYearCommand != null)
                    EditYearCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Set by `GetHeaderDetailsList` to the earliest `EffectiveFrom` among the loaded headers.
        /// </summary>
        public DateTime? StartDate
        {
            get { return _startDate; }
            set { Set(() => StartDate, ref _startDate, value); }
        }

        /// <summary>
        /// Set to the latest `EffectiveFrom`, and used as the default year when none is selected.
        /// </summary>
        public DateTime? EndDate
        {
            get { return _endDate; }
            set { Set(() => EndDate, ref _endDate, value); }
        }

        public SideFilterViewModel SideListFilter
        {
            get { return _sideListFilter; }
            set { Set(() => SideListFilter, ref _sideListFilter, value); }
        }

        public MasterTableMappingResponse SelectedNationality
        {
            get { return _selectedNationality; }
            set
            {
                // A null value changes nothing except the property-changed notification at the end
                // of the setter.
                if (value != null)
                {
                    if (NavigationContext != null && NavigationContext.IsDirty)
                    {
                        var newValue = value;

                        // The previous nationality is looked up from the request's `NationalityId`
                        // in `NationalityLookup`, not read from the backing field. The field is
                        // then reset to it so the UI shows the old value while the dialog is
                        // pending.
                        var oldValue = NationalityLookup.FirstOrDefault(x => x.Identifier == _gridRefreshRequest.NationalityId);

                        _selectedNationality = oldValue;

                        if (oldValue != newValue)
                        {
                            VMService.DialogService.Confirm(new DialogParameters
                            {
                                Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",
                                Closed = discard =>
                                {
 
                                    // Confirming clears both dirty flags before applying the new
                                    // nationality and sending the refresh.
                                    if (object.Equals(discard, true))
                                    {
                                        this.ClearIsDirty();

                                        NavigationContext.ClearIsDirty();

                                        _selectedNationality = newValue;

                                        
                                        if (newValue != null)
                                        {
                                            if (_gridRefreshRequest == null)
                                            {
                                                _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                                                _gridRefreshRequest.SetStartMarkDirty();
                                            }

                                            if (_gridRefreshRequest != null)
                                            {
                                                // Nationality filtering is sent as both the
                                                // identifier and its description.
                                                _gridRefreshRequest.NationalityId = newValue.Identifier;
                                                _gridRefreshRequest.Nationality = newValue.Description;
                                            }
                                        }
                                        else
                                        {
                                            if (_gridRefreshRequest == null)
                                            {
                                                _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                                                _gridRefreshRequest.SetStartMarkDirty();
                                            }

                                            if (_gridRefreshRequest != null)
                                            {
                                                _gridRefreshRequest.NationalityId = null;
                                                _gridRefreshRequest.Nationality = null;
                                            }
                                        }

                                        SendGridRefreshMessenger();

                                        RaisePropertyChanged(() => SelectedNationality);
                                    }
                                    else
                                    {
                                        _selectedNationality = oldValue;

                                        RaisePropertyChanged(() => SelectedNationality);
                                    }
                                }
                            });
                        }
                    }
                    else
                    {
                        // The clean path applies the value at once and sends a refresh without
                        // comparing it with the old value.
                        _selectedNationality = value;

                        if (value != null)
                        {
                            if (_gridRefreshRequest == null)
                            {
                                _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                                _gridRefreshRequest.SetStartMarkDirty();
                            }

                            if (_gridRefreshRequest != null)
                            {
                                _gridRefreshRequest.NationalityId = value.Identifier;
                                _gridRefreshRequest.Nationality = value.Description;
                            }
                        }
                        else
                        {
                            if (_gridRefreshRequest == null)
                            {
                                _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                                _gridRefreshRequest.SetStartMarkDirty();
                            }

                            if (_gridRefreshRequest != null)
                            {
                                _gridRefreshRequest.NationalityId = null;
                                _gridRefreshRequest.Nationality = null;
                            }
                        }

                        SendGridRefreshMessenger();
                    }

                }

                RaisePropertyChanged(() => SelectedNationality);
            }
        }

        /// <summary>
        /// Holds the vessel-flag toggle buttons built by `GetBasicFilters`. Each button's
        /// `ControlId` is its flag's identifier.
        /// </summary>
        public MenuItemGroup AdditionalFilters
        {
            get { return _additionalFilters; }
            set
            {
                Set(() => AdditionalFilters, ref _additionalFilters, value);
            }
        }

        /// <summary>
        /// This setter has no dirty check of its own, because the toggle-button callbacks in
        /// `GetBasicFilters` ask for confirmation before assigning it.
        /// </summary>
        public Lookup SelectedVesselflag
        {
            get { return _selectedVesselFlag; }
            set
            {
                // `Set` returns true only when the value actually changes, so re-selecting the
                // same flag sends nothing.
                if (Set(() => SelectedVesselflag, ref _selectedVesselFlag, value))
                {
                    if (_gridRefreshRequest == null)
                    {
                        _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                    }

                    if (_gridRefreshRequest != null)
                    {
                        // A null flag clears both vessel-flag fields of the request.
                        if (SelectedVesselflag != null)
                        {
                            _gridRefreshRequest.VesselFlagId = SelectedVesselflag.Identifier;
                            _gridRefreshRequest.VesselFlag = SelectedVesselflag.Description;
                        }
                        else
                        {
                            _gridRefreshRequest.VesselFlagId = null;
                            _gridRefreshRequest.VesselFlag = null;
                        }
                    }
                    SendGridRefreshMessenger();
                }
            }
        }

        public List<Lookup> WageAgreementTypeLookup
        {

            get { return _wageAgreementTypeLookup; }
            set
            {
                Set(() => WageAgreementTypeLookup, ref _wageAgreementTypeLookup, value);
            } 
        }

        public Lookup SelectedWageAgreementType
        {
            get { return _selectedWageAgreementType; }
            set
            {
                // Null values are ignored entirely, with no field change and no notification.
                if (value != null)
                {
                    // The dialog is skipped when `IgnoreSelectionChanges` is true, even if the
                    // context is dirty.
                    if (NavigationContext != null && NavigationContext.IsDirty && !this.IgnoreSelectionChanges)
                    {
                        var newValue = value;
                        var oldValue = SelectedWageAgreementType;
                        value = _selectedWageAgreementType;
                        // The backing field is left unchanged while the dialog is open.
                        VMService.DialogService.Confirm(new DialogParameters
                        {
                            Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",
                            Closed = discard =>
                            {
                                if (object.Equals(discard, true))
                                {
                                    this.ClearIsDirty();

                                    NavigationContext.ClearIsDirty();

                                    // After the dirty flags are cleared, the setter is re-entered
                                    // with the new value, so it now takes the clean branch and
                                    // sends the refresh.
                                    SelectedWageAgreementType = newValue;
                                }
                                else
                                {
                                    _selectedWageAgreementType = oldValue;
                                }
                            }
                        });
                    }
                    else
                    {
                        // The refresh is sent only when `Set` reports an actual change.
                        if (Set(() => SelectedWageAgreementType, ref _selectedWageAgreementType, value))
                        {
                            if (_gridRefreshRequest == null)
                            {
                                _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                            }

                            if (_gridRefreshRequest != null)
                            {
                                // The wage agreement selection goes into the request as `CbaId`
                                // and `CbaDescripton`.
                                _gridRefreshRequest.CbaId = _selectedWageAgreementType != null ? _selectedWageAgreementType.Identifier : null;
                                _gridRefreshRequest.CbaDescripton = _selectedWageAgreementType != null ? _selectedWageAgreementType.Description : null;
                            }
                            SendGridRefreshMessenger();
                        }
                    }
                    RaisePropertyChanged(() => SelectedWageAgreementType);
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The two messenger registrations made here are undone in `Cleanup`. The request is
        /// created up front so every filter setter finds an existing object to write into.
        /// </summary>
        public FixedInvoicesStartItemsViewModel(INavigationContext navigationContext) : base(navigationContext, "Side List")
        {
            Messenger.Default.Register<EntityChangedMessage<AddNationalityOrVesselTypeViewModel>>(this, RefreshVesselTypeList);
            Messenger.Default.Register<EntityChangedMessage<FixedInvoicesAddEditCloneYearViewModel>>(this, RefreshHeaderDetails);
            
            SideListFilter = new SideFilterViewModel(NavigationContext);
            // The filter's apply action re-filters the cached list locally rather than calling the
            // service.
            SideListFilter.ApplyFilterAction += RefreshSideList;

            _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), navigationContext);
        }

        #endregion

        #region Commands

        /// <summary>
        /// Each command is created on first read and nulled in `Cleanup`, so reading it after
        /// cleanup builds a new one.
        /// </summary>
        RelayCommand _addNationalityCommand;
        public RelayCommand AddNationalityCommand
        {
            get
            {
                return _addNationalityCommand
                    ?? (_addNationalityCommand = new RelayCommand(AddNationality, CanAddNationality));
            }
        }

        RelayCommand _addVesselTypeCommand;
        public RelayCommand AddVesselTypeCommand
        {
            get
            {
                return _addVesselTypeCommand
                    ?? (_addVesselTypeCommand = new RelayCommand(AddVesselType, CanAddVesselType));
            }
        }

        RelayCommand _addYearCommand;
        public RelayCommand AddYearCommand
        {
            get
            {
                return _addYearCommand
                    ?? (_addYearCommand = new RelayCommand(AddYear, CanAddYear));
            }
        }

        RelayCommand _editYearCommand;
        public RelayCommand EditYearCommand
        {
            get
            {
                return _editYearCommand
                    ?? (_editYearCommand = new RelayCommand(EditYear, CanEditYear));
            }
        }

        RelayCommand _cloneYearCommand;
        public RelayCommand CloneYearCommand
        {
            get
            {
                return _cloneYearCommand
                    ?? (_cloneYearCommand = new RelayCommand(CloneYear, CanCloneYear));
            }
        }

        #endregion

        #region Command Methods

        /// <summary>
        /// Always allowed here, because the real guard is `CommonActions.CanPerformAction`, checked
        /// when the command executes.
        /// </summary>
        private bool CanAddNationality() { return true; }
        private void AddNationality()
        {
            if (CommonActions.CanPerformAction(NavigationContext))
            {
                // The add view reports back with an `EntityChangedMessage` that
                // `RefreshVesselTypeList` handles by reloading the nationalities.
                VMService.ModuleNavigationService.Budget.NavigateAddNationalityOrVesselTypeView(NavigationContext, MasterMappingTablesEnum.Nationality);
            }
        }

        private bool CanAddVesselType() { return true; }
        private void AddVesselType()
        {
            if (CommonActions.CanPerformAction(NavigationContext))
            {
                // Same add view as for nationalities, but targeting the vessel-type table. Its
                // reply makes `RefreshVesselTypeList` drop the cached list and refresh.
                VMService.ModuleNavigationService.Budget.NavigateAddNationalityOrVesselTypeView(NavigationContext, MasterMappingTablesEnum.VesselType);
            }
        }

        private bool CanAddYear() { return true; }
        private void AddYear()
        {
            if (CommonActions.CanPerformAction(NavigationContext))
            {
                // Add passes no header id. The year view's reply is handled by
                // `RefreshHeaderDetails`.
                VMService.ModuleNavigationService.Budget.NavigateFixedInvoicesAddEditCloneYearView(NavigationContext, null, MaintainerHeaderActions.Add);
            }
        }

        /// <summary>
        /// True only when a year is selected and a header with the same `EffectiveFrom.Year` exists
        /// in the loaded list.
        /// </summary>
        private bool CanEditYear() { return SelectedYear != null && _headerDetailsList.Any(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year); }
        private void EditYear()
        {
            if (CommonActions.CanPerformAction(NavigationContext))
            {
                // Takes the `HeaderId` of the first header in the selected year. A null or blank
                // id skips navigation.
                var id = SelectedYear != null ? _headerDetailsList.Where(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year).Select(x => x.HeaderId).FirstOrDefault() : null;
                if (!string.IsNullOrWhiteSpace(id))
                {
                    VMService.ModuleNavigationService.Budget.NavigateFixedInvoicesAddEditCloneYearView(NavigationContext, id, MaintainerHeaderActions.Edit);
                }
            }
        }

        private bool CanCloneYear() { return true; }
        private void CloneYear()
        {
            if (CommonActions.CanPerformAction(NavigationContext))
            {
                // Clone, like Add, passes no header id.
                VMService.ModuleNavigationService.Budget.NavigateFixedInvoicesAddEditCloneYearView(NavigationContext, null, MaintainerHeaderActions.Clone);
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Runs when the side filter is applied and filters in memory, without calling the service.
        /// </summary>
        public void RefreshSideList()
        {
            AddIsBusy();

            // `_backupList` is filled from the current `Items` only when it is null or empty.
            // After that, searches run against the full list rather than the already-filtered
            // items.
            _backupList = _backupList != null && _backupList.Any() ? _backupList : Items.ToList();

            CleanupItems();
            Clear();

            if (SideListFilter != null && !string.IsNullOrWhiteSpace(SideListFilter.SearchText))
            {
                // Case-insensitive substring match done by upper-casing both sides, and items with
                // a null `Description` never match. For example, the search "bulk" keeps "Bulk
                // Carrier".
                AddRange(_backupList.Where(x => x.Description != null && x.Description.ToUpper().Contains(SideListFilter.SearchText.ToUpper())).ToList());
            }
            else
            {
                // With no search text, the previous selection is restored when nothing is
                // currently selected, before the full list is added back.
                if (SelectedItem == null)
                    SelectedItem = PreviousSelectedItem;
                AddRange(_backupList);
            }
           
            RemoveIsBusy();
        }

        #endregion

        #region Private methods


        /// <summary>
        /// Each add action is included only when its security key grants permission. If none is
        /// granted, an empty collection is returned and no Add button appears.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> GetAddActions()
        {
            List<MenuItem> actions = new List<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("Budget", "8C5EA5DE-AA9C-467D-B7BA-F4B81C942BB3").Permission)
            {
                actions.Add(new MenuItem { Command = AddNationalityCommand, Label = "Nationality", DisplaySize = DisplaySize.Text });
            }
            if (VMService.ModuleService.GetSecurityKey("Budget", "AD5DD813-54D1-4E10-A026-38564769DFD3").Permission)
            {
                actions.Add(new MenuItem { Command = AddVesselTypeCommand, Label = "Vessel Type", DisplaySize = DisplaySize.Text });
            }

            if (actions != null && actions.Any(x => x != null))
            {
                var result = new SpecialisedObservableCollection<MenuItem>(NavigationContext);
                // The permitted actions are grouped under one icon-sized "Add" drop-down button.
                result.Add(new MenuItemDropDownButton("Add", "PlusGeometry", actions.Where(x => x != null).ToArray())
                {
                    DisplaySize = DisplaySize.Icon
                });
                return result;
            }

            return new SpecialisedObservableCollection<MenuItem>(NavigationContext);
        }

        /// <summary>
        /// Builds a parent menu item with up to three children (Add, Edit, Clone), each gated by
        /// its own security key.
        /// </summary>
        protected MenuItem CreateYearActions()
        {
            var result = new MenuItem();
            var childResult = new List<MenuItem>();

            result = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Budget", "82A9844A-C5DB-40E1-A6B1-DC3E828333A2").Permission)
            {
                childResult.Add(new MenuItem("Add", "Add", "PlusGeometry", AddYearCommand)
                {
                    DisplaySize = DisplaySize.Icon
                }
                );
            }
            if (VMService.ModuleService.GetSecurityKey("Budget", "0D61BBCE-FE33-4513-BFA8-0BA93C08ADAE").Permission)
            {
                // `IsEnabled` is computed once from the vessel-type `SelectedItem` at creation
                // time, and `YearActions` caches the result. Whether the command can execute is
                // still decided by `CanEditYear`.
                childResult.Add(new MenuItem("Edit", "Edit", "EditGeometry", EditYearCommand)
                {
                    DisplaySize = DisplaySize.Icon,
                    IsEnabled = this.SelectedItem != null
                }
                );
            }

            if (VMService.ModuleService.GetSecurityKey("Budget", "C427FBF2-E908-4FDC-A5A2-D3DCD8585DA1").Permission)
            {
                childResult.Add(new MenuItem("Clone", "Clone", "CloneGeometry", CloneYearCommand)
                {
                    DisplaySize = DisplaySize.Icon,
                    IsEnabled = this.SelectedItem != null
                }
                );
            }
            result.Items.AddRange(childResult);
            return result;
        }

        /// <summary>
        /// Reloads the header list, updates the date range from it, and then reapplies the year,
        /// which in turn sends a grid refresh.
        /// </summary>
        private async Task GetHeaderDetailsList()
        {
            if (_headerDetailsList != null)
            {
                _headerDetailsList.Clear();
                _headerDetailsList = null;
            }

            // During the request the field holds an empty list rather than null, so `CanEditYear`
            // and a re-entered `GetItems` see no headers instead of null.
            _headerDetailsList = new List<BudgetMaintainerHeaderDetail>();

            BudgetMaintainerHeaderRequest request = new BudgetMaintainerHeaderRequest();

            AddIsBusy();
            try
            {
                // On cancellation the empty list stays in place. A null result from the service
                // leaves the field null.
                _headerDetailsList = await VMService.DataService.AccountsServiceCoreAPI.GetFixedInvoicesHeaderDetails(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_headerDetailsList != null && _headerDetailsList.Any())
            {
                // `Min` and `Max` over nullable dates skip null entries. Both dates are updated
                // only when headers exist, otherwise they keep their previous values.
                StartDate = _headerDetailsList.Select(x => x.EffectiveFrom).Min();

                EndDate = _headerDetailsList.Select(x => x.EffectiveFrom).Max();
            }

            var oldDate = SelectedYear;
            // Without unsaved changes, the year is first reset to null, which sends a refresh with
            // `Header` set to null. The next line then reapplies the year, so the header fields
            // are matched again against the fresh list.
            if (NavigationContext == null || !NavigationContext.IsDirty)
                SelectedYear = null;
            // The year held before the reload is kept; when there was none, the latest header year
            // (`EndDate`) is used. If the context is dirty and this value differs, the confirm
            // dialog appears instead.
            SelectedYear = oldDate != null ? oldDate : EndDate;

        }

        /// <summary>
        /// Broadcasts the shared request as a Refresh change, tagged with this context's ID so
        /// receivers can tell which tab it came from.
        /// </summary>
        private void SendGridRefreshMessenger()
        {
            // Nothing is sent until a year has set `HeaderIsActive`. Filter values set before that
            // go out together with the first send.
            if (_gridRefreshRequest != null && _gridRefreshRequest.HeaderIsActive.HasValue)
            {
                Messenger.Default.Send(new EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>(_gridRefreshRequest, ChangeTypes.Refresh, NavigationContext.ID));
            }
        }

        /// <summary>
        /// Applies a vessel flag from a lookup-extension parameter, acting only when that parameter
        /// is marked selected. A selected parameter without an entity clears the flag fields.
        /// </summary>
        private void OnSelectedVesselFlagChanged(BudgetDetailLookupExtension parameter)
        {
            if (parameter != null && parameter.IsSelected)
            {
                if (_gridRefreshRequest == null)
                {
                    _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                }

                if (_gridRefreshRequest != null)
                {
                    if (parameter != null && parameter.Entity != null)
                    {
                        _gridRefreshRequest.VesselFlagId = parameter.Entity.Identifier;
                        _gridRefreshRequest.VesselFlag = parameter.Entity.Description;
                    }
                    else
                    {
                        _gridRefreshRequest.VesselFlagId = null;
                        _gridRefreshRequest.VesselFlag = null;
                    }
                }
                SendGridRefreshMessenger();
            }
        }

        private async void RefreshVesselTypeList(EntityChangedMessage<AddNationalityOrVesselTypeViewModel> obj)
        {
            // Only messages carrying this tab's context ID are handled, so other tabs' additions
            // are ignored.
            if (obj != null && NavigationContext != null && string.Equals(obj.ContextId, NavigationContext.ID))
            {
                if (obj.Entity?.ActionType == MasterMappingTablesEnum.Nationality)
                {
                    // A new nationality reloads the whole nationality lookup and reselects the
                    // previous choice.
                    await GetNationalities();
                }
                else if (obj.Entity?.ActionType == MasterMappingTablesEnum.VesselType)
                {
                    if (_backupList != null)
                    {
                        _backupList.Clear();
                    }
                    // A new vessel type drops the cache so that the `GetItems` call triggered by
                    // `Refresh` fetches the list again.
                    _backupList = null;
                    Refresh();
                }
            }
        }

        private async void RefreshHeaderDetails(EntityChangedMessage<FixedInvoicesAddEditCloneYearViewModel> obj)
        {
            // Acts only on messages for this tab that carry a header detail.
            if (obj != null && NavigationContext != null && string.Equals(obj.ContextId, NavigationContext.ID) && obj.Entity?.HeaderDetail != null)
            {
                // The saved header's `EffectiveFrom` is set as the year first, so the reload below
                // keeps that year instead of falling back to the latest one.
                SelectedYear = obj.Entity?.HeaderDetail?.EffectiveFrom;

                await GetHeaderDetailsList();

                // Sent again after the reload so the grid gets the header fields resolved from the
                // refreshed list.
                SendGridRefreshMessenger();
            }
        }

        /// <summary>
        /// Reloads the nationality lookup and then restores the selection, either the previous
        /// nationality or the first entry.
        /// </summary>
        private async Task GetNationalities()
        {
            if (NationalityLookup != null)
            {
                NationalityLookup.Clear();
                NationalityLookup = null;
            }

            AddIsBusy();

            try
            {
                MasterTableMappingRequest mappingRequest = new MasterTableMappingRequest();
                mappingRequest.TableName = MasterMappingTablesEnum.Nationality;
                mappingRequest.ModuleName = MasterTableMappingModule.Budget;
                // The same master-details call as for vessel types, but for the nationality table
                // of the Budget module.
                NationalityLookup = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(mappingRequest, GetCurrentCancellationToken());

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (NationalityLookup != null)
            {
                var oldNationality = SelectedNationality;
                // The setter ignores null, so this line only raises a change notification. The
                // next assignment reapplies the old nationality or falls back to the first entry.
                SelectedNationality = null;
                SelectedNationality = oldNationality != null ? oldNationality : NationalityLookup.FirstOrDefault();

            }
        }

        /// <summary>
        /// Unlike the other loaders, this one uses the token passed in from `GetItems` rather than
        /// `GetCurrentCancellationToken`.
        /// </summary>
        private async Task GetWageGroupDetails(CancellationToken token)
        {
            if (WageAgreementTypeLookup != null)
            {
                WageAgreementTypeLookup.Clear();
                WageAgreementTypeLookup = null;
            }

            AddIsBusy();

            try
            {
                WageAgreementTypeLookup = await VMService.DataService.CrewingDataserviceAPI.GetWageAgreementTypes(token);

                if (WageAgreementTypeLookup != null)
                {
                    // The first wage agreement type becomes the default, which goes through the
                    // setter and may broadcast a refresh.
                    SelectedWageAgreementType = WageAgreementTypeLookup.FirstOrDefault();
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Rebuilds the vessel-flag filter group from the service, with one toggle button per flag.
        /// </summary>
        private async Task GetBasicFilters()
        {
            if (AdditionalFilters != null)
            {
                AdditionalFilters.Cleanup();
                AdditionalFilters = null;
            }
            AdditionalFilters = new MenuItemGroup("Basic Filters");

            List<Lookup> wagescaleLookup = null;
            try
            {
                wagescaleLookup = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetVesselFlags(true, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            // A null or cancelled result becomes an empty list, leaving the filter group without
            // buttons.
            if (wagescaleLookup == null)
            {
                wagescaleLookup = new List<Lookup>();
            }
            foreach (Lookup lookup in wagescaleLookup)
            {
                // The buttons act as a single selection: choosing one unchecks every other button
                // whose `ControlId` differs, then assigns `SelectedVesselflag`.
                AdditionalFilters.Items.Add(new MenuItemToggleButton(lookup.Description,
                    CommonActions.GetVesselFlagIcons(lookup.Identifier),
                    (menuItem, isChecked) =>
                    {
                         // With unsaved changes, picking a different flag first asks whether to
                         // discard them. Picking the current flag does nothing.
                         if (NavigationContext != null && NavigationContext.IsDirty)
                         {
                            var newValue = lookup;
                            var oldValue = this._selectedVesselFlag;
                            if (oldValue != newValue)
                            {
                                VMService.DialogService.Confirm(new DialogParameters
                                {
                                    Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",
                                    Closed = discard =>
                                    {
                                        if (object.Equals(discard, true))
                                        {
                                            this.ClearIsDirty();

                                            NavigationContext.ClearIsDirty();

                                            // After confirmation, every button except the new flag
                                            // is unchecked before the flag is applied.
                                            _additionalFilters.Items.Where(x => x.ControlId != newValue.Identifier).ToList().ForEach(x => x.IsChecked = false);

                                            this.SelectedVesselflag = newValue;
                                        }
                                        else
                                        {
                                            // After cancelling, the check marks are put back on
                                            // the old flag's button and the old flag is
                                            // reassigned, so no refresh is sent.
                                            _additionalFilters.Items.Where(x => x.ControlId != oldValue.Identifier).ToList().ForEach(x => x.IsChecked = false);

                                            this.SelectedVesselflag = oldValue;
                                        }

                                        RaisePropertyChanged(() => SelectedVesselflag);
                                    }
                                });
                            }
                        }
                        else
                        {
                            // Without unsaved changes, the other buttons are unchecked and the
                            // flag is applied at once.
                            _additionalFilters.Items.Where(x => x.ControlId != lookup.Identifier).ToList().ForEach(x => x.IsChecked = false);

                            this.SelectedVesselflag = lookup;
                        }
                    }
                )

                {
                    ControlId = lookup.Identifier,
                    ToolTip = lookup.Description
                });
            }

            if (_additionalFilters != null && _additionalFilters.Items != null && _additionalFilters.Items.Any())
            {
                // The first flag's button is checked and its command is run, making it the initial
                // selection.
                _additionalFilters.Items.FirstOrDefault().IsChecked = true;
                _additionalFilters.Items.FirstOrDefault().Command.Execute(null);
            }
        }

        #endregion

        #region Abstract methods

        /// <summary>
        /// Returns the whole vessel-type list, filtered by search text, as one result regardless of
        /// the paging request.
        /// </summary>
        protected override async Task<ScrollResult<List<MasterTableMappingResponseViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            if (_headerDetailsList == null)
            {
                // On the first call the headers, nationalities and wage agreement types load
                // concurrently, and the method waits for all three.
                await Task.WhenAll(new Task[]{
                GetHeaderDetailsList(),
                GetNationalities(),
                GetWageGroupDetails(token),
                });
            }

            if (AdditionalFilters == null)
            {
                // The flag buttons are built only after those loads, and only once per instance
                // until `AdditionalFilters` is cleared.
                await GetBasicFilters();
            }

            List<MasterTableMappingResponse> data = new List<MasterTableMappingResponse>();

            AddIsBusy();

            try
            {
                // Vessel types are fetched only when the cache is empty. Otherwise `data` stays
                // empty and the cached list is reused as is.
                if (_backupList == null)
                {
                    MasterTableMappingRequest mappingRequest = new MasterTableMappingRequest();
                    mappingRequest.TableName = MasterMappingTablesEnum.VesselType;
                    mappingRequest.ModuleName = MasterTableMappingModule.Budget;
                    data = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(mappingRequest, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                // The fetched vessel types are wrapped in view models and sorted by `Description`.
                _backupList = data.Select(x => new MasterTableMappingResponseViewModel(x, NavigationContext)).OrderBy(X => X.Description).ToList();
            }


            if (_backupList != null)
            {
                // Restores the last remembered selection, or else selects the first vessel type.
                SelectedItem = PreviousSelectedItem != null ? PreviousSelectedItem : _backupList.FirstOrDefault();

                if (SideListFilter != null && !string.IsNullOrWhiteSpace(SideListFilter.SearchText))
                {
                    // Applies the same case-insensitive search as `RefreshSideList`.
                    var filteredList = _backupList.Where(x => x.Description != null && x.Description.ToUpper().Contains(SideListFilter.SearchText.ToUpper())).ToList();
                    return new ScrollResult<List<MasterTableMappingResponseViewModel>>(filteredList, 1, filteredList.Count, 1, 1);
                }
                else
                {
                    return new ScrollResult<List<MasterTableMappingResponseViewModel>>(_backupList, 1, _backupList.Count, 1, 1);
                }
            }


            // Reached only when nothing has ever been loaded.
            return ScrollResult<List<MasterTableMappingResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // A new vessel-type selection sets the request's sub-type fields and broadcasts.
            // Clearing the selection sends nothing.
            if (SelectedItem != null && SelectedItem != null)
            {
                if (_gridRefreshRequest == null)
                {
                    _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                }

                if (_gridRefreshRequest != null)
                {
                    _gridRefreshRequest.VesSubTypeId = SelectedItem.Entity.Identifier;
                    _gridRefreshRequest.VesselSubType = SelectedItem.Entity.Description;
                }
                SendGridRefreshMessenger();
            }
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Called when SelectedItemChanging
        /// </summary>
        /// <param name="value">The value that we are changing to</param>
        protected override void OnSelectedItemChanging(ref MasterTableMappingResponseViewModel value)
        {
            // Only a non-null current item is remembered, so `PreviousSelectedItem` keeps the last
            // real selection across list clears and reloads.
            if (SelectedItem != null)
            {
                _previousSelectedItem = SelectedItem;
            }
            base.OnSelectedItemChanging(ref value);
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Undoes the messenger registrations and the filter event handler, then releases cached
        /// lists, menus, the request and the commands, and finally calls the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Unregistering stops this instance from handling messages for its tab after cleanup.
            Messenger.Default.Unregister<EntityChangedMessage<AddNationalityOrVesselTypeViewModel>>(this, RefreshVesselTypeList);
            Messenger.Default.Unregister<EntityChangedMessage<FixedInvoicesAddEditCloneYearViewModel>>(this, RefreshHeaderDetails);
            if (SideListFilter != null)
            {
                // The handler is detached before the filter is cleaned up and released.
                SideListFilter.ApplyFilterAction -= RefreshSideList;
                SideListFilter.Cleanup();
                SideListFilter = null;
            }
            if (_headerDetailsList != null)
            {
                _headerDetailsList.Clear();
                _headerDetailsList = null;
            }
            if (_gridRefreshRequest != null)
            {
                _gridRefreshRequest.Cleanup();
                _gridRefreshRequest = null;
            }
            if (_yearActions != null)
            {
                _yearActions.Cleanup();
                _yearActions = null;
            }
            if (_nationalityLookup != null)
            {
                _nationalityLookup.Clear();
                _nationalityLookup = null;
            }

            if (_addActions != null)
            {
                _addActions.Cleanup();
                _addActions = null;
            }
            if (WageAgreementTypeLookup != null)
            {
                WageAgreementTypeLookup.Clear();
                WageAgreementTypeLookup = null;
            }
            if (SelectedWageAgreementType != null)
                SelectedWageAgreementType = null;

            _addNationalityCommand = null;
            _addVesselTypeCommand = null;
            _addYearCommand = null;
            _editYearCommand = null;
            _cloneYearCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
