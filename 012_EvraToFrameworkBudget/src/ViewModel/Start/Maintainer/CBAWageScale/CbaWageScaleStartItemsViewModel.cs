/*
 * Drives the left-hand side list of the CBA wage scale maintainer and turns the user's choices
 * into one grid refresh request. On first load, GetItems fetches the wage scale year headers, wage
 * agreement types, nationalities and rank categories, then the wage groups, which are cached in
 * memory for searching. Each selection (wage group, agreement type, rank category, nationality and
 * year) writes its own fields into the shared _gridRefreshRequest and broadcasts it through the
 * MVVM Light messenger, tagged with this navigation context's ID. While the navigation context is
 * dirty, most selection changes first ask the user to confirm discarding unsaved data, then either
 * apply the new choice or restore the old one. Messages from the add-nationality and
 * add/edit/clone-year views reload the matching lookups, and Cleanup releases all of this and
 * unregisters those handlers.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CommonActions;
using EvraTo.Framework.Budget.ViewModel.Start.Maintainer.FixedInvoices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CBAWageScale
{
    /// <summary>
    /// Side list of wage groups; the agreement type, rank category, nationality and year chosen
    /// here are combined with the selected wage group into the request that is broadcast.
    /// </summary>
    public class CbaWageScaleStartItemsViewModel : SideListViewModel<CbaWageGroupLookupWrapperViewModel>
    {
        #region Fields
        /// <summary>
        /// Single request object shared by every selection path. Whichever setter runs first
        /// creates it, each path overwrites only its own fields, and SendGridRefreshMessenger sends
        /// the whole object. It is not sent until HeaderIsActive has a value, which only the
        /// SelectedYear path assigns.
        /// </summary>
        private MasterAssumptionRequestWrapperViewModel _gridRefreshRequest = null;
        #endregion

        #region Properties

        /// <summary>
        /// Full, unfiltered wage group list. GetItems fetches it only while it is null, and
        /// FilterSideList searches it in memory, so changing the search text never triggers a new
        /// fetch.
        /// </summary>
        private List<CbaWageGroupLookupWrapperViewModel> _backupWageGroupList;

        /// <summary>
        /// Wage scale headers, matched to SelectedYear by the calendar year of EffectiveFrom. Null
        /// means not loaded yet, and GetItems uses that null to decide whether to run the first
        /// full lookup load.
        /// </summary>
        private List<BudgetMaintainerHeaderDetail> _headerDetailsList;

        private SpecialisedObservableCollection<MenuItem> _addActions;

        private DateTime? _endDate;

        /// <summary>
        /// Nationalities loaded by GetNationalities; the dirty-path SelectedNationality setter also
        /// searches this list to find the nationality last written to the request.
        /// </summary>
        private List<MasterTableMappingResponse> _nationalityLookup;

        private DateTime? _startDate;

        /// <summary>
        /// Backing field that the dirty-path dialog callbacks write to directly when they restore a
        /// previous choice.
        /// </summary>
        private Lookup _selectedWageAgreementType;

        private MasterTableMappingResponse _selectedRankCategory;

        private MasterTableMappingResponse _selectedNationality;

        /// <summary>
        /// Selected year as a full date, although only its Year part is ever compared or sent.
        /// </summary>
        private DateTime? _selectedYear;

        private SideFilterViewModel _sideListFilter;

        private List<Lookup> _wageAgreementTypeLookup;

        private MenuItem _yearActions;

        /// <summary>
        /// Toggle button group with one button per rank category. GetRankCategoryFilters rebuilds
        /// it, and GetItems builds it only while it is null.
        /// </summary>
        public MenuItemGroup RankFilters
        {
            get => _rankFilters;
            set => Set(() => RankFilters, ref _rankFilters, value);
        }

        public bool IsSlidePanelOpen { get => _isSlidePanelOpen; set => Set(() => IsSlidePanelOpen, ref _isSlidePanelOpen, value); }

        /// <summary>
        /// Built lazily on first read, so the security check inside GetAddActions runs only once
        /// for this instance.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> AddActions => _addActions ?? (_addActions = new SpecialisedObservableCollection<MenuItem>(GetAddActions()));

        public DateTime? EndDate
        {
            get => _endDate;
            set => Set(() => EndDate, ref _endDate, value);
        }

        public List<MasterTableMappingResponse> NationalityLookup
        {
            get => _nationalityLookup;
            set => Set(() => NationalityLookup, ref _nationalityLookup, value);
        }

        public DateTime? StartDate
        {
            get => _startDate;
            set => Set(() => StartDate, ref _startDate, value);
        }

        /// <summary>
        /// Null assignments are ignored entirely, so the agreement type can never be cleared
        /// through this property.
        /// </summary>
        public Lookup SelectedWageAgreementType
        {
            get => _selectedWageAgreementType;
            set
            {
                if (value != null)
                {
                    // When there is unsaved data, the change waits for the user's answer instead
                    // of being applied here. Setting IgnoreSelectionChanges skips this
                    // confirmation step.
                    if (NavigationContext != null && NavigationContext.IsDirty && !IgnoreSelectionChanges)
                    {
                        var newValue = value;
                        var oldValue = SelectedWageAgreementType;
                        // Keeps the stored selection unchanged while the dialog is open; the
                        // property change raised below makes the bound control show the old value
                        // again.
                        value = _selectedWageAgreementType;
                        DialogParameters parameters = new DialogParameters()
                        {
                            Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",
                            Closed = (discard) =>
                            {
                                if (discard == true)
                                {
                                    ClearIsDirty();
                                    NavigationContext.ClearIsDirty();
                                    // Re-enters this setter after the dirty flags are cleared, so
                                    // the new value goes through the normal branch and triggers a
                                    // grid refresh.
                                    SelectedWageAgreementType = newValue;
                                }
                                else
                                {
                                    _selectedWageAgreementType = oldValue;
                                }
                            }
                        };

                        // Launch dialog
                        VMService.DialogService.Confirm(parameters);
                    }
                    else
                    {
                        // Set returns true only when the value actually changed, so picking the
                        // same agreement type again neither rewrites the request nor sends it.
                        if (Set(() => SelectedWageAgreementType, ref _selectedWageAgreementType, value))
                        {
                            if (_gridRefreshRequest == null)
                            {
                                _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                            }

                            if (_gridRefreshRequest != null)
                            {
                                _gridRefreshRequest.CbaId = _selectedWageAgreementType?.Identifier;
                                _gridRefreshRequest.CbaDescripton = _selectedWageAgreementType?.Description;
                            }

                            SendGridRefreshMessenger();
                        }
                    }

                    // Raised in both branches so the bound control always re-reads whatever value
                    // is actually stored, including after a refused change.
                    RaisePropertyChanged(() => SelectedWageAgreementType);
                }

            }
        }

        /// <summary>
        /// Set stores the new value first; everything below runs only when the category actually
        /// changed. A null category clears the rank fields of the request.
        /// </summary>
        public MasterTableMappingResponse SelectedRankCategory
        {
            get => _selectedRankCategory;
            set
            {
                if (Set(() => SelectedRankCategory, ref _selectedRankCategory, value))
                {
                    // With unsaved data, a dialog decides whether the grid is refreshed; the
                    // property change raised in its callback updates the UI once the user answers.
                    if (NavigationContext != null && NavigationContext.IsDirty)
                    {
                        var oldValue = _selectedRankCategory;
                        var newValue = value;
                        if (oldValue != newValue)
                        {
                            DialogParameters parameters = new DialogParameters()
                            {
                                Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",
                                Closed = (discard) =>
                                {
                                    if (discard == true)
                                    {
                                        ClearIsDirty();
                                        NavigationContext.ClearIsDirty();
                                        _selectedRankCategory = newValue;
                                        if (_gridRefreshRequest == null)
                                        {
                                            _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                                        }

                                        if (_gridRefreshRequest != null)
                                        {
                                            _selectedRankCategory = value;
                                            // The identifier is sent as a string via
                                            // Convert.ToString; for a null category both the id
                                            // and the description become null.
                                            _gridRefreshRequest.RankCategoryId = value != null ? Convert.ToString(value.Identifier) : null;
                                            _gridRefreshRequest.RankCategoryDescription = value != null ? Convert.ToString(value.Description) : null;
                                        }
                                        SendGridRefreshMessenger();
                                    }
                                    else
                                    {
                                        _selectedRankCategory = oldValue;
                                    }
                                    RaisePropertyChanged(() => SelectedRankCategory);
                                }
                            };

                            // Launch dialog
                            VMService.DialogService.Confirm(parameters);

                        }
                    }
                    else
                    {
                        // Without unsaved data, the new category is written to the request and
                        // sent at once.
                        _selectedRankCategory = value;
                        if (_gridRefreshRequest == null)
                        {
                            _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                        }

                        if (_gridRefreshRequest != null)
                        {
                            _selectedRankCategory = value;
                            _gridRefreshRequest.RankCategoryId = value != null ? Convert.ToString(value.Identifier) : null;
                            _gridRefreshRequest.RankCategoryDescription = value != null ? Convert.ToString(value.Description) : null;
                        }
                        SendGridRefreshMessenger();

                    }
                    RaisePropertyChanged(() => SelectedRankCategory);
                    // Makes the edit-year button re-run CanEditYear after the rank category
                    // changes.
                    if (EditYearCommand != null) { EditYearCommand.RaiseCanExecuteChanged(); }
                }
            }
        }

        /// <summary>
        /// Null assignments skip the whole update, but the property change at the end is still
        /// raised.
        /// </summary>
        public MasterTableMappingResponse SelectedNationality
        {
            get => _selectedNationality;
            set
            {
                if (value != null)
                {
                    if (NavigationContext != null && NavigationContext.IsDirty)
                    {
                        var newValue = value;
                        // The previous nationality is found from the NationalityId last written to
                        // the request, that is, what the grid was last given. It is stored back
                        // before the dialog opens so the control reverts while the user decides.
                        var oldValue = NationalityLookup.FirstOrDefault(x => x.Identifier == _gridRefreshRequest.NationalityId);
                        _selectedNationality = oldValue;

                        if (oldValue != newValue)
                        {
                            DialogParameters parameters = new DialogParameters()
                            {
                                Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",
                                Closed = (discard) =>
                                {
                                    if (discard == true)
                                    {
                                        ClearIsDirty();
                                        NavigationContext.ClearIsDirty();
                                        // On discard, the new nationality is applied and its
                                        // identifier and description are written to the request
                                        // before it is sent.
                                        _selectedNationality = newValue;
                                        if (newValue != null)
                                        {
                                            if (_gridRefreshRequest == null)
                                            {
                                                _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                                            }

                                            if (_gridRefreshRequest != null)
                                            {
                                                _gridRefreshRequest.NationalityId = newValue.Identifier;
                                                _gridRefreshRequest.Nationality = newValue.Description;
                                            }
                                        }
                                        else
                                        {
                                            if (_gridRefreshRequest == null)
                                            {
                                                _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                                            }

                                            if (_gridRefreshRequest != null)
                                            {
                                                _gridRefreshRequest.NationalityId = null;
                                                _gridRefreshRequest.Nationality = null;
                                            }
                                        }
                                        SendGridRefreshMessenger();
                                    }
                                    else
                                    {
                                        // On keep, the nationality found from the request is
                                        // restored.
                                        _selectedNationality = oldValue;
                                    }
                                    RaisePropertyChanged(() => SelectedNationality);
                                }
                            };

                            // Launch dialog
                            VMService.DialogService.Confirm(parameters);

                        }
                    }
                    else
                    {
                        // Without unsaved data, the value is stored, copied into the request and
                        // sent at once.
                        _selectedNationality = value;
                        if (value != null)
                        {
                            if (_gridRefreshRequest == null)
                            {
                                _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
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
                // Always raised, including for ignored nulls, so the control re-reads the stored
                // nationality.
                RaisePropertyChanged(() => SelectedNationality);
            }
        }

        /// <summary>
        /// Has no null guard: a null year sends a null Header and an empty header detail.
        /// </summary>
        public DateTime? SelectedYear
        {
            get => _selectedYear;
            set
            {
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    var newValue = value;
                    var oldValue = _selectedYear;

                    // The confirmation dialog appears only when a different year is chosen while
                    // data is unsaved; choosing the same year does nothing in this branch.
                    if (oldValue != newValue)
                    {
                        DialogParameters parameters = new DialogParameters()
                        {
                            Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",
                            Closed = (discard) =>
                            {
                                if (discard == true)
                                {
                                    ClearIsDirty();
                                    NavigationContext.ClearIsDirty();
                                    _selectedYear = newValue;
                                    if (_gridRefreshRequest == null)
                                    {
                                        _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                                    }

                                    if (_gridRefreshRequest != null)
                                    {
                                        // Picks the header whose EffectiveFrom falls in the same
                                        // calendar year as the chosen date. For example, a chosen
                                        // date in March and a header effective from January of
                                        // that same year match. If the list is null or has no such
                                        // year, an empty BudgetMaintainerHeaderDetail supplies
                                        // default values.
                                        var headerDetail = _headerDetailsList != null && _headerDetailsList.Any(x => x.EffectiveFrom.GetValueOrDefault().Year == value.GetValueOrDefault().Year) ? _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == value.GetValueOrDefault().Year) : new BudgetMaintainerHeaderDetail();
                                        _gridRefreshRequest.WageScaleHeaderId = headerDetail.HeaderId;
                                        // Header carries only the year, as a four-digit string.
                                        _gridRefreshRequest.Header = value.HasValue ? Convert.ToString(value.Value.Year) : null;
                                        // SendGridRefreshMessenger sends only when HeaderIsActive
                                        // has a value, so what IsActive carries here decides
                                        // whether the grid is refreshed at all.
                                        _gridRefreshRequest.HeaderIsActive = headerDetail.IsActive;
                                        _gridRefreshRequest.Name = headerDetail.Name;
                                        _gridRefreshRequest.Description = headerDetail.Description;
                                    }

                                    SendGridRefreshMessenger();
                                }
                                else
                                {
                                    // On keep, the previous year is restored and the request is
                                    // left untouched.
                                    _selectedYear = oldValue;
                                }
                                RaisePropertyChanged(() => SelectedYear);
                            }
                        };

                        // Launch dialog
                        VMService.DialogService.Confirm(parameters);

                    }
                }
                else
                {
                    // Refreshes only when the year value changes; this is why GetHeaderDetailsList
                    // first sets the year to null and then back to the old value, forcing this
                    // branch to run against a reloaded header list.
                    if (Set(() => SelectedYear, ref _selectedYear, value))
                    {
                        if (_gridRefreshRequest == null)
                        {
                            _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                        }

                        if (_gridRefreshRequest != null)
                        {
                            // Same same-year lookup as in the dialog path: the header matching the
                            // year, or an empty detail when none matches.
                            var headerDetail = _headerDetailsList != null && _headerDetailsList.Any(x => x.EffectiveFrom.GetValueOrDefault().Year == value.GetValueOrDefault().Year) ? _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == value.GetValueOrDefault().Year) : new BudgetMaintainerHeaderDetail();
                            _gridRefreshRequest.WageScaleHeaderId = headerDetail.HeaderId;
                            _gridRefreshRequest.Header = value.HasValue ? Convert.ToString(value.Value.Year) : null;
                            _gridRefreshRequest.HeaderIsActive = headerDetail.IsActive;
                            _gridRefreshRequest.Name = headerDetail.Name;
                            _gridRefreshRequest.Description = headerDetail.Description;
                        }

                        SendGridRefreshMessenger();
                    }
                }
                // Re-evaluates CanEditYear, which depends on whether the selected year has a
                // matching header.
                if (EditYearCommand != null) { EditYearCommand.RaiseCanExecuteChanged(); }
            }
        }

        /// <summary>
        /// Search box model; its ApplyFilterAction is wired to FilterSideList in the constructor.
        /// </summary>
        public SideFilterViewModel SideListFilter
        {
            get => _sideListFilter;

            set => Set(() => SideListFilter, ref _sideListFilter, value);
        }

        public List<Lookup> WageAgreementTypeLookup
        {
            get => _wageAgreementTypeLookup;
            set => Set(() => WageAgreementTypeLookup, ref _wageAgreementTypeLookup, value);
        }

        /// <summary>
        /// Built once on first read, so the permission checks and the IsEnabled flags in
        /// CreateYearActions reflect the state at that moment only.
        /// </summary>
        public MenuItem YearActions => _yearActions ?? (_yearActions = CreateYearActions());

        #endregion

        #region Constructors

        private MenuItemGroup _rankFilters;

        private RelayCommand _addNationalityCommand;

        private RelayCommand _addYearCommand;

        private RelayCommand _editYearCommand;

        private RelayCommand _cloneYearCommand;

        /// <summary>
        /// The slide panel starts out open.
        /// </summary>
        private bool _isSlidePanelOpen = true;

        // <summary>
        /// Need the NavigationContext for the DataService
        /// </summary>
        public CbaWageScaleStartItemsViewModel(INavigationContext navigationContext) : base(navigationContext, "CBA Wage Scale")
        {
            // The filter is created before the list is loaded, so GetItems can already apply any
            // search text.
            SideListFilter = new SideFilterViewModel(NavigationContext);
            SideListFilter.ApplyFilterAction += FilterSideList;

            // Each handler checks the message's ContextId, so only messages from views opened in
            // this navigation context reload data. Both registrations are removed in Cleanup.
            Messenger.Default.Register<EntityChangedMessage<AddNationalityOrVesselTypeViewModel>>(this, RefreshNationalityTypeList);
            Messenger.Default.Register<EntityChangedMessage<AddEditCloneYearViewModel>>(this, RefreshHeaderDetails);
        }

        /// <summary>
        /// Design-time constructor: it uses a design context and skips the filter setup and
        /// messenger registrations.
        /// </summary>
        public CbaWageScaleStartItemsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "") { }

        #endregion

        #region Commands

        /// <summary>
        /// Commands are created lazily; Cleanup sets the backing fields to null.
        /// </summary>
        public RelayCommand AddNationalityCommand => _addNationalityCommand ?? (_addNationalityCommand = new RelayCommand(AddNationality, CanAddNationality));

        public RelayCommand AddYearCommand => _addYearCommand ?? (_addYearCommand = new RelayCommand(AddYear, CanAddYear));

        public RelayCommand EditYearCommand => _editYearCommand ?? (_editYearCommand = new RelayCommand(EditYear, CanEditYear));

        public RelayCommand CloneYearCommand => _cloneYearCommand ?? (_cloneYearCommand = new RelayCommand(CloneYear, CanCloneYear));

        /// <summary>
        /// Always enabled; the real gate is the CanPerformAction check inside AddNationality.
        /// </summary>
        private bool CanAddNationality()
        {
            return true;
        }

        private void AddNationality()
        {
            // Navigation happens only when CanPerformAction returns true for this context.
            if (ViewModel.Data.CommonActions.CanPerformAction(base.NavigationContext) == true)
            {
                // Opens the add-nationality view; when it reports a change,
                // RefreshNationalityTypeList reloads NationalityLookup.
                VMService.ModuleNavigationService.Budget.NavigateAddNationalityOrVesselTypeView(NavigationContext, MasterMappingTablesEnum.Nationality);
            }
        }

        private bool CanAddYear()
        {
            return true;
        }

        private void AddYear()
        {
            if (ViewModel.Data.CommonActions.CanPerformAction(base.NavigationContext) == true)
            {
                // The "Action" entry tells the shared add/edit/clone-year view which mode to open
                // in; here it opens in add mode with no header.
                var navigateTo = new Dictionary<string, object>();
                navigateTo.Add("Action", MaintainerHeaderActions.AddWagesHeader);
                VMService.ModuleNavigationService.Budget.NavigateAddEditCloneYearView(NavigationContext, navigateTo);
            }
        }
        private bool CanEditYear()
        {
            // Enabled only when a year is selected and a header exists for that calendar year, so
            // there is something to edit.
            return SelectedYear != null && _headerDetailsList != null && _headerDetailsList.Any(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year);
        }

        private void EditYear()
        {
            if (ViewModel.Data.CommonActions.CanPerformAction(base.NavigationContext) == true)
            {
                // Stays empty when no header matches, in which case no navigation takes place.
                var headerId = string.Empty;
                if (SelectedYear != null && _headerDetailsList != null)
                {
                    var headerDetail = _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year);
                    headerId = headerDetail?.HeaderId;
                }
                if (!string.IsNullOrWhiteSpace(headerId))
                {
                    var navigateTo = new Dictionary<string, object>();
                    // Edit mode needs the HeaderId as well as the action, so the view knows which
                    // header to load.
                    navigateTo.Add("Action", MaintainerHeaderActions.EditWagesHeader);
                    navigateTo.Add("HeaderId", headerId);
                    VMService.ModuleNavigationService.Budget.NavigateAddEditCloneYearView(NavigationContext, navigateTo);
                }

            }
        }

        /// <summary>
        /// Always enabled; only CanPerformAction decides whether cloning may proceed.
        /// </summary>
        private bool CanCloneYear()
        {
            return true;
        }

        private void CloneYear()
        {
            if (ViewModel.Data.CommonActions.CanPerformAction(base.NavigationContext) == true)
            {
                var navigateTo = new Dictionary<string, object>();
                navigateTo.Add("Action", MaintainerHeaderActions.CloneWagesHeader);
                VMService.ModuleNavigationService.Budget.NavigateAddEditCloneYearView(NavigationContext, navigateTo);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds the rank filter buttons. The old group is cleaned up first so its buttons and
        /// their callbacks are released.
        /// </summary>
        private async Task GetRankCategoryFilters()
        {
            if (RankFilters != null)
            {
                RankFilters.Cleanup();
                RankFilters = null;
            }

            RankFilters = new MenuItemGroup("Rank Filters");

            List<MasterTableMappingResponse> rankCategoryLookup = null;
            // A cancelled fetch is swallowed; the list then stays null and is replaced by an empty
            // one below, which leaves no buttons.
            try
            {
                // Get rank groups and create the rank filters
                rankCategoryLookup = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(new MasterTableMappingRequest()
                {
                    ModuleName = MasterTableMappingModule.Budget,
                    TableName = MasterMappingTablesEnum.RankCategory
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }

            if (rankCategoryLookup == null) { rankCategoryLookup = new List<MasterTableMappingResponse>(); }

            // Create new filters
            foreach (var lookup in rankCategoryLookup)
            {
                // Each button's callback selects its rank category, asking for confirmation first
                // when the context has unsaved data.
                RankFilters.Items.Add(new MenuItemToggleButton(lookup.Description, ViewModel.Data.CommonActions.GetRankIcons(lookup.Identifier), (menuItem, isChecked) =>
                {
                    if (NavigationContext != null && NavigationContext.IsDirty == true)
                    {
                        var oldValue = _selectedRankCategory;
                        var newValue = lookup;
                        if (oldValue != newValue)
                        {
                            DialogParameters parameters = new DialogParameters()
                            {
                                Content = "Are you sure you want to navigate away from the tab?\nYou will lose any unsaved data",
                                Closed = (discard) =>
                                {
                                    if (discard == true)
                                    {
                                        ClearIsDirty();
                                        NavigationContext.ClearIsDirty();
                                        // Unchecks every other button so the toggles behave like a
                                        // single-choice group; ControlId holds the category
                                        // Identifier for this comparison.
                                        var temp = RankFilters.Items.Where(x => x.ControlId != newValue.Identifier).ToList();
                                        temp.ForEach(x => x.IsChecked = false);
                                        // The dirty flags were just cleared, so this assignment
                                        // takes the setter's direct path and sends the request.
                                        SelectedRankCategory = newValue;
                                        // The list title shows the selected category's
                                        // description, or an empty string when there is none.
                                        Title = newValue != null ? newValue.Description : "";
                                    }
                                    else
                                    {
                                        // On keep, the checks and the selection are set back to
                                        // the previous category.
                                        var temp = RankFilters.Items.Where(x => x.ControlId != oldValue.Identifier).ToList();
                                        temp.ForEach(x => x.IsChecked = false);
                                        SelectedRankCategory = oldValue;
                                        Title = oldValue != null ? oldValue.Description : "";
                                    }
                                    RaisePropertyChanged(() => SelectedRankCategory);
                                }
                            };

                            // Launch dialog
                            VMService.DialogService.Confirm(parameters);
                        }

                    }
                    else
                    {
                        // Without unsaved data, the clicked button becomes the only checked one
                        // and its category is applied immediately.
                        var temp = RankFilters.Items.Where(x => x.ControlId != lookup.Identifier).ToList();
                        temp.ForEach(x => x.IsChecked = false);

                        SelectedRankCategory = lookup;
                        Title = lookup != null ? lookup.Description : "";
                    }

                }) { ControlId = lookup.Identifier, ToolTip = lookup.Description });
            }

            // Default select first filter
            if (RankFilters != null && RankFilters.Items != null && RankFilters.Items.Any())
            {
                // Checks the first button and runs its command, so the first rank category is
                // selected on load without a click.
                RankFilters.Items.FirstOrDefault().IsChecked = true;
                RankFilters.Items.FirstOrDefault().Command.Execute(null);
            }
        }

        /// <summary>
        /// Runs when the add/edit/clone-year view saves, but only for this context and only when a
        /// header detail is attached.
        /// </summary>
        private async void RefreshHeaderDetails(EntityChangedMessage<AddEditCloneYearViewModel> obj)
        {
            if (obj != null && NavigationContext != null && string.Equals(obj.ContextId, NavigationContext.ID) && obj.Entity != null && obj.Entity.HeaderDetail != null)
            {
                // The saved header's year is selected first. The reload below then keeps it,
                // because GetHeaderDetailsList restores the year it finds already selected.
                SelectedYear = obj.Entity.HeaderDetail.EffectiveFrom;
                await GetHeaderDetailsList(GetCurrentCancellationToken());

                // Sends again once the reload has finished, so the grid sees the request rebuilt
                // against the new header list.
                SendGridRefreshMessenger();
            }
        }

        private void SendGridRefreshMessenger()
        {
            // Nothing is sent until a year has written HeaderIsActive. The message carries this
            // context's ID so it can be told apart from messages sent by other open contexts.
            if (_gridRefreshRequest != null && _gridRefreshRequest.HeaderIsActive != null)
            {
                Messenger.Default.Send(new EntityChangedMessage<MasterAssumptionRequestWrapperViewModel>(_gridRefreshRequest, ChangeTypes.Change, NavigationContext.ID));
            }
        }

        /// <summary>
        /// Re-applies the search text to the cached list without fetching again.
        /// </summary>
        private void FilterSideList()
        {
            AddIsBusy();
            // If no cached list exists yet, the currently displayed items are taken as the full
            // list before they are cleared.
            _backupWageGroupList = _backupWageGroupList != null && _backupWageGroupList.Any() ? _backupWageGroupList : Items.ToList();
            // The displayed items are cleaned up and removed before the filtered set is added.
            CleanupItems();
            Clear();

            if (SideListFilter != null && !string.IsNullOrWhiteSpace(SideListFilter.SearchText))
            {
                // Case-insensitive substring match on Description via ToUpper; for example, "eng"
                // matches "Engine Crew". Wrappers with no entity or description never match.
                AddRange(_backupWageGroupList.Where(x => x.Entity != null && x.Entity.Description != null && x.Entity.Description.ToUpper().Contains(SideListFilter.SearchText.ToUpper())).ToList());
            }
            else
            {
                // With the search cleared, the last selection is restored if the filter had left
                // nothing selected.
                if (SelectedItem == null)
                {
                    SelectedItem = PreviousSelectedItem;
                }
                AddRange(_backupWageGroupList);
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// The Nationality entry exists only when the security key grants permission; otherwise the
        /// array holds a single null.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> GetAddActions()
        {
            var additems = new[]{
               VMService.ModuleService.GetSecurityKey("Budget", "70CBAFE1-5CA0-4D77-9363-896BE6A9AB88").Permission ? new MenuItem()
                {
                    Command = AddNationalityCommand,
                    Label = "Nationality",
                    DisplaySize = DisplaySize.Title,
                }: null
            };

            // The "Add" dropdown is added only when at least one entry survived the permission
            // check; otherwise an empty collection is returned.
            if (additems != null && additems.Any(x => x != null))
            {
                var result = new SpecialisedObservableCollection<MenuItem>(NavigationContext);
                result.Add(new MenuItemDropDownButton("Add", "PlusGeometry", additems)
                {
                    DisplaySize = DisplaySize.ExtraSmall
                });

                return result;
            }
            else
            {
                return new SpecialisedObservableCollection<MenuItem>(NavigationContext);
            }
        }

        /// <summary>
        /// Builds the year menu; each of Add, Edit and Clone is included only if its own security
        /// key grants permission.
        /// </summary>
        protected MenuItem CreateYearActions()
        {
            var result = new MenuItem();
            var menuItems = new List<MenuItem>();
            result = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Budget", "A411D131-A3D4-4EED-8F85-5B1FF216FB77").Permission)
            {
                menuItems.Add(new MenuItem("Add", "Add", "PlusGeometry", AddYearCommand) { DisplaySize = DisplaySize.ExtraSmall });
            }
            if (VMService.ModuleService.GetSecurityKey("Budget", "5E90BB75-C791-4912-A1E1-0B41E4439328").Permission)
            {
                // IsEnabled is fixed from SelectedItem at creation time; whether the command can
                // run still depends on CanEditYear.
                menuItems.Add(new MenuItem("Edit", "Edit", "EditGeometry", EditYearCommand) { DisplaySize = DisplaySize.ExtraSmall, IsEnabled = SelectedItem != null });
            }
            if (VMService.ModuleService.GetSecurityKey("Budget", "A5B5B6F1-E957-467E-8363-ED55EB528776").Permission)
            {
                menuItems.Add(new MenuItem("Clone", "Clone", "CloneGeometry", CloneYearCommand) { DisplaySize = DisplaySize.ExtraSmall, IsEnabled = SelectedItem != null });
            }
            result.Items.AddRange(menuItems);

            return result;
        }

        /// <summary>
        /// Reloads every wage scale header, then recomputes the date range and reselects the year
        /// against the fresh list.
        /// </summary>
        private async Task GetHeaderDetailsList(CancellationToken token)
        {
            // Clear any data loaded by the refresh svg, we are going to work with new filters/parameters
            if (_headerDetailsList != null)
            {
                _headerDetailsList.Clear();
                _headerDetailsList = null;
            }

            // An empty request is sent, so all headers are fetched.
            var request = new BudgetMaintainerHeaderRequest();
            AddIsBusy();
            try
            {
                // On cancellation, the list remains null, and GetItems will then run the full
                // lookup load again on its next call.
                _headerDetailsList = await VMService.DataService.AccountsServiceCoreAPI.GetWageScaleHeaderDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (_headerDetailsList != null && _headerDetailsList.Any())
            {
                // StartDate and EndDate span the earliest and latest EffectiveFrom values; for
                // example, headers for three consecutive years set StartDate to the first and
                // EndDate to the last.
                StartDate = _headerDetailsList.Select(x => x.EffectiveFrom).Min();
                EndDate = _headerDetailsList.Select(x => x.EffectiveFrom).Max();
            }
            // The year is reselected only when there is no unsaved data, so a reload never opens
            // the confirmation dialog.
            if (NavigationContext != null && NavigationContext.IsDirty == false)
            {
                var oldDate = SelectedYear;
                // Clearing the year first forces the setter to see a change, so the request is
                // rebuilt even when the same year is selected again.
                SelectedYear = null;
                // Keeps the previous year if there was one. Otherwise it uses EndDate, or today
                // when the latest header starts before today; today's year may have no header,
                // which yields an empty detail.
                SelectedYear = oldDate ?? (EndDate != null && EndDate < DateTime.Today ? DateTime.Today : EndDate);
            }
        }

        /// <summary>
        /// Loads the wage agreement types from the crewing service and selects the first one.
        /// </summary>
        private async Task GetWageGroupDetails(CancellationToken token)
        {
            // Clear any data loaded by the refresh svg, we are going to work with new filters/parameters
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
                    // Going through the setter writes CbaId into the request and sends it; an
                    // empty list gives null, which the setter ignores.
                    SelectedWageAgreementType = WageAgreementTypeLookup.FirstOrDefault();
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the nationality master table for the Budget module and selects the first entry.
        /// </summary>
        private async Task GetNationalities(CancellationToken token)
        {
            // Clear any data loaded by the refresh svg, we are going to work with new filters/parameters
            if (NationalityLookup != null)
            {
                NationalityLookup.Clear();
                NationalityLookup = null;
            }
            AddIsBusy();
            try
            {
                var request = new MasterTableMappingRequest();
                request.TableName = MasterMappingTablesEnum.Nationality;
                request.ModuleName = MasterTableMappingModule.Budget;
                NationalityLookup = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetMasterDetailsByType(request, token);
                if (NationalityLookup != null)
                {
                    // Going through the setter writes the nationality into the request; a null
                    // first entry leaves the request unchanged.
                    SelectedNationality = NationalityLookup.FirstOrDefault();
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void RefreshNationalityTypeList(EntityChangedMessage<AddNationalityOrVesselTypeViewModel> obj)
        {
            // The reload is started without being awaited, so this handler returns before the
            // nationalities arrive.
            if (NavigationContext != null && obj != null && string.Equals(obj.ContextId, NavigationContext.ID)) { GetNationalities(GetCurrentCancellationToken()); }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Called by the side list base to fill the list. It loads the lookups on first use and
        /// returns the wage groups, filtered by any search text.
        /// </summary>
        protected async override Task<ScrollResult<List<CbaWageGroupLookupWrapperViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // Get year for wage scale and get wage group type
            if (_headerDetailsList == null)
            {
                // The three lookups load in parallel, but only while the header list is null,
                // which marks the first load or a cancelled one.
                await Task.WhenAll(GetHeaderDetailsList(token), GetWageGroupDetails(token), GetNationalities(token));
            }

            // Get Rank Category
            if (RankFilters == null)
            {
                // Rank filters are built only once; selecting the first one also sends the
                // request.
                await GetRankCategoryFilters();
            }

            // Get Wage Groups for Left side list 
            var data = new List<Lookup>();
            AddIsBusy();
            try
            {
                // Wage groups are fetched only while nothing is cached; otherwise data stays empty
                // and the cached list is used.
                if (_backupWageGroupList == null)
                {
                    data = await VMService.DataService.AccountsServiceCoreAPI.GetAllWageGroup(token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                // Each group is wrapped and sorted by description, and the result replaces the
                // cache.
                _backupWageGroupList = data.Select(x => new CbaWageGroupLookupWrapperViewModel(x, NavigationContext)).OrderBy(X => X.Entity.Description).ToList();
            }

            // Update item source of left hand side list
            if (_backupWageGroupList != null && _backupWageGroupList.Any())
            {
                // The last selected group is restored if there was one; otherwise the first group
                // is selected.
                SelectedItem = PreviousSelectedItem != null ? PreviousSelectedItem : _backupWageGroupList.FirstOrDefault();

                if (SideListFilter != null && !string.IsNullOrWhiteSpace(SideListFilter.SearchText))
                {
                    var filteredList = _backupWageGroupList.Where(x => x.Entity != null && x.Entity.Description != null && x.Entity.Description.ToUpper().Contains(SideListFilter.SearchText.ToUpper())).ToList();
                    // A non-empty search returns only the matching groups, all in a single result.
                    return new ScrollResult<List<CbaWageGroupLookupWrapperViewModel>>(filteredList, 1, filteredList.Count, 1, 1);
                }

                return new ScrollResult<List<CbaWageGroupLookupWrapperViewModel>>(_backupWageGroupList, 1, _backupWageGroupList.Count, 1, 1);
            }

            // With no wage groups, an empty result is returned and no item is selected.
            return ScrollResult<List<CbaWageGroupLookupWrapperViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Copies the selected wage group into VmgId and WageGroupDescripton, or clears both when
        /// nothing is selected, then sends the request.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (SelectedItem != null && SelectedItem != null)
            {
                if (_gridRefreshRequest == null)
                {
                    _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                }

                if (_gridRefreshRequest != null)
                {
                    _gridRefreshRequest.VmgId = SelectedItem.Entity.Identifier;
                    _gridRefreshRequest.WageGroupDescripton = SelectedItem.Entity.Description;
                }
            }
            else
            {
                if (_gridRefreshRequest == null)
                {
                    _gridRefreshRequest = new MasterAssumptionRequestWrapperViewModel(new MasterAssumptionRequest(), NavigationContext);
                }

                if (_gridRefreshRequest != null)
                {
                    _gridRefreshRequest.VmgId = null;
                    _gridRefreshRequest.WageGroupDescripton = null;
                }
            }

            SendGridRefreshMessenger();

            // The base class handling runs after the request has been sent.
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Remembers the outgoing non-null selection; GetItems and FilterSideList use it to restore
        /// the selection after the list is rebuilt.
        /// </summary>
        protected override void OnSelectedItemChanging(ref CbaWageGroupLookupWrapperViewModel value)
        {
            if (SelectedItem != null)
            {
                _previousSelectedItem = SelectedItem;
            }

            base.OnSelectedItemChanging(ref value);
        }

        /// <summary>
        /// Releases the cached lists, the request, the menus and the commands, so lazy properties
        /// would rebuild them if read again.
        /// </summary>
        public override void Cleanup()
        {
            if (_backupWageGroupList != null)
            {
                _backupWageGroupList.Clear();
                _backupWageGroupList = null;
            }

            if (_gridRefreshRequest != null)
            {
                _gridRefreshRequest.Cleanup();
                _gridRefreshRequest = null;
            }

            if (_headerDetailsList != null)
            {
                _headerDetailsList.Clear();
                _headerDetailsList = null;
            }
            if (_addActions != null)
            {
                _addActions.Cleanup();
                _addActions.Clear();
                _addActions = null;
            }
            if (_nationalityLookup != null)
            {
                _nationalityLookup.Clear();
                _nationalityLookup = null;
            }

            _selectedWageAgreementType = null;

            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }

            if (_wageAgreementTypeLookup != null)
            {
                _wageAgreementTypeLookup.Clear();
                _wageAgreementTypeLookup = null;
            }

            if (_yearActions != null)
            {
                _yearActions.Cleanup();
                _yearActions = null;
            }
            _addNationalityCommand = null;

            _addYearCommand = null;

            _editYearCommand = null;

            _cloneYearCommand = null;

            // Unregistering stops the messenger from calling these handlers on this instance after
            // cleanup; the base cleanup runs last.
            Messenger.Default.Unregister<EntityChangedMessage<AddNationalityOrVesselTypeViewModel>>(this, RefreshNationalityTypeList);
            Messenger.Default.Unregister<EntityChangedMessage<AddEditCloneYearViewModel>>(this, RefreshHeaderDetails);
            base.Cleanup();
        }
        #endregion
    }
}
