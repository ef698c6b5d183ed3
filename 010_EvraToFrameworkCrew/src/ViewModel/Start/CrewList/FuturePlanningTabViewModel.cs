/*
 * Shows one vessel's planned crew list in a grid, filtered by department and rank category, and
 * runs optimiser, recruitment and lineup actions on the selected rows. Refresh takes a vessel
 * hierarchy item and loads both filter lookups in parallel. Only after that does it request the
 * planning rows, because the request reads which lookups are ticked. Each loaded row passes
 * through ProcessCrewList, which fills berth numbers and status and duration text. Grid selection
 * is kept in _selectedBerths, which every command guard reads. Filter choices and extra-column
 * visibility are written to a shared Preferences.json, and the visible rows can be exported to an
 * .xlsx file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Model.Enums;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using Constants = EvraTo.Framework.Resource.Helpers.Constants;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;
using ExtensionMethods = EvraTo.Framework.Common.Extensions.ExtensionMethods;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// The tab is refreshed with a UserVesselHierarchyItem. Its Entity supplies the vessel id,
    /// name, type and optimiser flag, and the item also carries the user's berth access rights and
    /// saved Gantt preferences.
    /// </summary>
    public class FuturePlanningTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        /// <summary>
        /// Identifier of the vessel currently shown. It is set by Refresh, and every load,
        /// optimiser call, lineup navigation and preference lookup keyed on the vessel uses it.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Rows currently selected in the grid. SelectItemsChanged replaces its contents on each
        /// selection change, and every CanXxx guard and command body reads it instead of
        /// SelectedItem.
        /// </summary>
        private List<CrewListDetailViewModel> _selectedBerths;
        /// <summary>
        /// Thread culture saved by SetCulture during an export so RestoreCulture can put it back.
        /// It stays null when no switch was needed.
        /// </summary>
        private CultureInfo _cultureToRestore = null;
        /// <summary>
        /// Full path of Preferences.json. It is recomputed each time the file is read or written,
        /// not only once.
        /// </summary>
        private String _cachedPreferenceJsonPath;
        /// <summary>
        /// Static, so it is shared by every instance of this tab. The grid most recently attached
        /// through the DataGrid attached property is what SetCulture reads, and Cleanup on any
        /// instance clears it.
        /// </summary>
        private static VGridView _dataGrid = null;
        /// <summary>
        /// Per-vessel preferences taken from the refresh parameter. The lookup loaders use them to
        /// pre-tick departments and rank categories.
        /// </summary>
        private GanttViewUserPreferences ganttViewUserPreferences;
        /// <summary>
        /// Set while OnDepartmentSelectionChanged changes IsSelected on other entries, so the
        /// nested callbacks those changes raise do nothing.
        /// </summary>
        bool _skipDepartmentSelectionChangedEvent = false;
        /// <summary>
        /// Same guard as the department flag, used by OnRankCategorySelectionChanged.
        /// </summary>
        bool _skipRankCategorysSelectionChangedEvent = false;
        private string _exportFileName;
        /// <summary>
        /// Vessel type text from the refresh parameter. Search compares it with the OceanGoing
        /// description to decide whether at least one filter must be ticked.
        /// </summary>
        string _vesselType;
        /// <summary>
        /// Hierarchy item from the last valid Refresh. SetViewModel writes the selected tab name to
        /// it, and Cleanup cleans it up.
        /// </summary>
        UserVesselHierarchyItem _vesselHierarchyItem = null;

        /// <summary>
        /// Base name for the grid's export file. It is rebuilt on each full load as vessel name,
        /// underscore and a timestamp, for example a vessel named X loaded at 14:05:09.123 on 3
        /// March 2024 gives X_2024_03_03_14_05_09_123.
        /// </summary>
        public string ExportFileName
        {
            get { return _exportFileName; }
            set { this.Set(() => this.ExportFileName, ref _exportFileName, value); }
        }

        private int _onboardCount;
        /// <summary>
        /// Number of loaded rows whose ServiceActiveStatusId equals the JoinedVessel key. It is
        /// reset to 0 when a load returns nothing.
        /// </summary>
        public int OnboardCount
        {
            get { return _onboardCount; }
            set { this.Set(() => this.OnboardCount, ref _onboardCount, value); }
        }

        private SpecialisedObservableCollection<CrewListDetailViewModel> _futurePlanningList;
        /// <summary>
        /// Rows bound to the grid. A full load replaces the whole collection, MultipleRefresh swaps
        /// single rows in place, and an empty result clears it.
        /// </summary>
        public SpecialisedObservableCollection<CrewListDetailViewModel> FuturePlanningList
        {
            get { return _futurePlanningList; }
            set { this.Set(() => this.FuturePlanningList, ref _futurePlanningList, value); }
        }

        private CrewListDetailViewModel _selectedItem;
        /// <summary>
        /// Single current row. It drives the bio-data navigation, while the optimiser, recruitment
        /// and lineup commands use the multi-selection in _selectedBerths instead.
        /// </summary>
        public CrewListDetailViewModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // A SelectionMessage is sent only when the value really changes. It is tagged with
                // the navigation context id, or an empty string when there is no context, so
                // listeners can tell which tab sent it.
                if (this.Set(() => this.SelectedItem, ref _selectedItem, value))
                {
                    Messenger.Default.Send(new SelectionMessage<CrewListDetailViewModel>(SelectedItem, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
                }
            }
        }

        /// <summary>
        /// Vessel display name. It is used as the prefix of both the grid export name and the Excel
        /// file name.
        /// </summary>
        private string _vesselName { get; set; }

        private MenuItem _futurePlanListAction;
        /// <summary>
        /// Toolbar menu built on first read and cached after that. The optimiser items therefore
        /// reflect IsOptimiserEnabled as it was at that first read.
        /// </summary>
        public MenuItem FuturePlanListAction
        {
            get
            {
                return _futurePlanListAction ?? (_futurePlanListAction = this.CreateFuturePlanListActions());
            }
        }

        private SpecialisedObservableCollection<LookupViewModel> _departmentsList;
        /// <summary>
        /// Department filter entries. When loaded, index 0 is an "All Departments" entry with no
        /// identifier, and the handlers treat a blank Identifier as that entry.
        /// </summary>
        public SpecialisedObservableCollection<LookupViewModel> DepartmentList
        {
            get { return _departmentsList; }
            set { this.Set(() => this.DepartmentList, ref _departmentsList, value); }
        }

        private SpecialisedObservableCollection<LookupViewModel> _rankCategorysList;
        /// <summary>
        /// Rank category filter entries. They follow the same layout as DepartmentList, with an
        /// "All Rank Categories" entry without identifier at index 0.
        /// </summary>
        public SpecialisedObservableCollection<LookupViewModel> RankCategoryList
        {
            get { return _rankCategorysList; }
            set { this.Set(() => this.RankCategoryList, ref _rankCategorysList, value); }
        }

        private bool _isOptimiserEnabled = false;
        /// <summary>
        /// Copied from the vessel entity on each Refresh. It decides whether the optimiser and
        /// recruitment items are added when the menu is first built.
        /// </summary>
        public bool IsOptimiserEnabled
        {
            get { return _isOptimiserEnabled; }
            set
            {
                this.Set(() => this.IsOptimiserEnabled, ref _isOptimiserEnabled, value);
            }
        }

        private bool _isShowFilter = false;
        /// <summary>
        /// True only for ocean-going vessels. When false, the list request sends no department or
        /// rank category filter, and the lookups get no default selection.
        /// </summary>
        public bool IsShowFilter
        {
            get { return _isShowFilter; }
            set { this.Set(() => this.IsShowFilter, ref _isShowFilter, value); }
        }

        private SpecialisedObservableCollection<CrewListAdditionalColumnsWrapper> _additionalColumnsWrapper = null;
        /// <summary>
        /// One checkbox wrapper per value of CrewListPlanningViewAdditionalColumnEnum. JobCode and
        /// CostCentre are mapped to the column visibility flags below.
        /// </summary>
        public SpecialisedObservableCollection<CrewListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set { this.Set(() => this.AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }

        private bool _isCostCentreColumnVisible = false;
        /// <summary>
        /// Visibility of the cost centre column. It is kept in the global entry of
        /// Preferences.json.
        /// </summary>
        public bool IsCostCentreColumnVisible
        {
            get
            {
                return _isCostCentreColumnVisible;
            }

            set
            {
                // A real change writes both column flags back to the global preferences entry.
                // FetchAdditionalColumnSelection sets the backing field directly so loading a
                // value does not trigger this write.
                if (this.Set(() => this.IsCostCentreColumnVisible, ref _isCostCentreColumnVisible, value))
                {
                    UpdateGlobalGanttViewUserPreferencesFromStorage();
                }
            }
        }

        private bool _isJobCodeColumnVisible = false;
        /// <summary>
        /// Visibility of the job code column. It is saved the same way as the cost centre flag.
        /// </summary>
        public bool IsJobCodeColumnVisible
        {
            get
            {
                return _isJobCodeColumnVisible;
            }
            set
            {
                if (this.Set(() => this.IsJobCodeColumnVisible, ref _isJobCodeColumnVisible, value))
                {
                    UpdateGlobalGanttViewUserPreferencesFromStorage();
                }
            }
        }

        private GanttViewUserPreferences _globalGanttViewUserPreferences = null;
        /// <summary>
        /// Preferences entry with a blank VesselId, shared by all vessels, that holds the
        /// extra-column flags. It is read lazily from Preferences.json on first access.
        /// </summary>
        public GanttViewUserPreferences GlobalGanttViewUserPreferences
        {
            get
            {
                // If the file has no global entry, the fetch tries to create one. If the file does
                // not exist it returns null, and the next read tries again.
                return _globalGanttViewUserPreferences ?? (_globalGanttViewUserPreferences = this.FetchGlobalGanttViewUserPreferencesFromStorage());
            }
            set
            {
                _globalGanttViewUserPreferences = value;
            }
        }

        private bool _isMultipleRecordSelected = false;
        /// <summary>
        /// Tracks whether more than one row is selected. SelectItemsChanged changes it and
        /// broadcasts the new value only when the state flips.
        /// </summary>
        public bool IsMultipleRecordSelected
        {
            get { return _isMultipleRecordSelected; }
            set
            {
                this.Set(() => this.IsMultipleRecordSelected, ref _isMultipleRecordSelected, value);
            }
        }

        private List<EvraTo.Contracts.Custom.Crew.UserBerthAccessRights> _userBerthAccessList;
        /// <summary>
        /// Per-berth access rights of the current user. CheckUserHasPlanRelieverAccess reads them
        /// when the user is a TPA or client.
        /// </summary>
        public List<EvraTo.Contracts.Custom.Crew.UserBerthAccessRights> UserBerthAccessList
        {
            get
            {
                return _userBerthAccessList;
            }
            set
            {
                this.Set(() => this.UserBerthAccessList, ref _userBerthAccessList, value);
            }
        }

        private bool _isUserTPAOrClient;

        /// <summary>
        /// When true, planning access is limited to berths listed with HasPlanningAccess in
        /// UserBerthAccessList. When false, every berth is allowed.
        /// </summary>
        public bool IsUserTPAOrClient
        {
            get
            {
                return _isUserTPAOrClient;
            }
            set
            {
                this.Set(() => this.IsUserTPAOrClient, ref _isUserTPAOrClient, value);
            }
        }

        /// <summary>
        /// Attached property the view uses to hand its VGridView to this type. Setting it runs
        /// OnDataGridChanged, which stores the grid and hooks custom grouping.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty =
            DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView),
            typeof(FuturePlanningTabViewModel), new FrameworkPropertyMetadata(new PropertyChangedCallback(OnDataGridChanged)));
        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(FuturePlanningTabViewModel.VGridViewProperty, value);
        }

        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(FuturePlanningTabViewModel.VGridViewProperty);
        }

        #region CommandProperties
        private RelayCommand _navigateToBioDataCommand;
        /// <summary>
        /// Enabled only when SelectedItem has a crew id, so empty berths cannot open a bio-data
        /// page.
        /// </summary>
        public RelayCommand NavigateToBioDataCommand
        {
            get
            {
                return _navigateToBioDataCommand ?? (_navigateToBioDataCommand = new RelayCommand(NavigateToBioData, CanNavigateToBioData));
            }
        }

        private RelayCommand _refreshFuturePlanListCommand;
        /// <summary>
        /// Re-runs Refresh with the last parameter. This reloads the lookups and then the planning
        /// list.
        /// </summary>
        public RelayCommand RefreshFuturePlanListCommand
        {
            get
            {
                return _refreshFuturePlanListCommand ?? (_refreshFuturePlanListCommand = new RelayCommand(this.RefreshFuturePlanList));
            }
        }

        private RelayCommand _rejectOptimiserResultCommand;
        /// <summary>
        /// The guard CanRejectOptimiserResults is re-evaluated whenever RaiseCommandChanges runs,
        /// which happens on every selection change and every row property change.
        /// </summary>
        public RelayCommand RejectOptimiserResultCommand
        {
            get
            {
                return _rejectOptimiserResultCommand ?? (_rejectOptimiserResultCommand = new RelayCommand(this.RejectOptimiserResults, this.CanRejectOptimiserResults));
            }
        }

        /// <summary>
        /// Gets the RelayCommand for accepting the overriden result.
        /// </summary>
        private RelayCommand _acceptOptimiserResultCommand;
        public RelayCommand AcceptOptimiserResultCommand
        {
            get
            {
                return _acceptOptimiserResultCommand ?? (_acceptOptimiserResultCommand = new RelayCommand(this.AcceptOptimiserResult, this.CanAcceptOptimiserResult));
            }
        }

        private RelayCommand<IEnumerable<object>> _selectedItemChangedCommand;
        /// <summary>
        /// Bound to the grid's selection-changed event. It receives the selected items as objects
        /// and keeps only the CrewListDetailViewModel ones.
        /// </summary>
        public RelayCommand<IEnumerable<object>> SelectedItemChangedCommand
        {
            get
            {
                return _selectedItemChangedCommand ?? (_selectedItemChangedCommand = new RelayCommand<IEnumerable<object>>(SelectItemsChanged));
            }
        }

        private RelayCommand _createRecruitmentCommand;
        /// <summary>
        /// Applies to berths that have an optimiser assignment but no crew. It publishes those
        /// assignments as recruitment drafts.
        /// </summary>
        public RelayCommand CreateRecruitmentCommand
        {
            get
            {
                return _createRecruitmentCommand ?? (_createRecruitmentCommand = new RelayCommand(CreateRecruitment, CanCreateRecruitment));
            }
        }

        private RelayCommand _cancelRecruitmentCommand;
        /// <summary>
        /// Applies to the same crew-less optimiser berths as CreateRecruitmentCommand, but rejects
        /// the recruitment suggestion instead.
        /// </summary>
        public RelayCommand CancelRecruitmentCommand
        {
            get
            {
                return _cancelRecruitmentCommand ?? (_cancelRecruitmentCommand = new RelayCommand(CancelRecruitment, CanCancelRecruitment));
            }
        }

        private RelayCommand _clearCommand;
        /// <summary>
        /// Clears both filters and then runs SearchCommand, but only if that command has already
        /// been created.
        /// </summary>
        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear));
            }
        }

        private RelayCommand _searchCommand;
        /// <summary>
        /// Saves the current filter choices for this vessel and reloads the list with a fresh
        /// cancellation token.
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search));
            }
        }

        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        /// <summary>
        /// Called when an extra-column checkbox toggles. It receives the toggled
        /// CrewListAdditionalColumnsWrapper as its parameter.
        /// </summary>
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }

        private RelayCommand _addCrewToLineupCommand;
        /// <summary>
        /// Opens the add-to-lineup flow for selected rows that are not yet in a lineup. The menu
        /// item that triggers it only exists when the user holds the lineup permission key.
        /// </summary>
        public RelayCommand AddCrewToLineupCommand
        {
            get
            {
                return _addCrewToLineupCommand ?? (_addCrewToLineupCommand = new RelayCommand(ShowAddToLineupDialog, CanAddToLineupDialog));
            }
        }
        #endregion

        /// <summary>
        /// Design-time constructor. In design mode it starts a list load for a fixed vessel
        /// identifier so the designer has data to show.
        /// </summary>
        public FuturePlanningTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                Task task = this.GetFuturePlanList("GLAS00010267", this.GetCurrentCancellationToken());
            }
        }

        /// <summary>
        /// Runtime constructor. The OptimisationRejection registration made here is removed again
        /// in Cleanup.
        /// </summary>
        public FuturePlanningTabViewModel(INavigationContext context)
            : base(context, "PLANNING VIEW", false)
        {
            _selectedBerths = new List<CrewListDetailViewModel>();
            // Other views send a bool with this token after an optimiser rejection. A true value
            // reloads this tab.
            Messenger.Default.Register<bool>(this, "OptimisationRejection", OnOptimisationRejection);
        }

        /// <summary>
        /// Prepares empty filter collections, which the lookup loaders fill later, and one unticked
        /// wrapper per additional-column enum value.
        /// </summary>
        public override void Initialise()
        {
            DepartmentList = new SpecialisedObservableCollection<LookupViewModel>(this.NavigationContext);
            RankCategoryList = new SpecialisedObservableCollection<LookupViewModel>(this.NavigationContext);
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<CrewListAdditionalColumnsWrapper>(
            EnumsHelper.GetValues<CrewListPlanningViewAdditionalColumnEnum>()
                            .Select(x => new CrewListAdditionalColumnsWrapper()
                            {
                                IsSelected = false,
                                AdditionalColumn = x,
                            }).ToList());
        }

        /// <summary>
        /// async void, so callers cannot wait for it. Those that need the list reloaded just call
        /// it and return.
        /// </summary>
        public override async void Refresh(UserVesselHierarchyItem parameter)
        {
            // An empty or identifier-less parameter skips all loading, but the column selection is
            // still read and base.Refresh still runs.
            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.Identifier))
            {
                _vesselHierarchyItem = parameter;
                // Records this tab as the selected one on the hierarchy item before anything is
                // loaded.
                this.SetViewModel();
                this.IsShowFilter = false;
                _vesselId = parameter.Entity.Identifier;
                _vesselName = parameter.Entity.DisplayText;
                this._vesselType = parameter.Entity.VesselGenType;
                this.IsOptimiserEnabled = parameter.Entity.IsOptimiserEnabled;
                this.IsUserTPAOrClient = parameter.IsUserTPAOrClient;
                // Access rights are passed through as given. A null list leaves
                // UserBerthAccessList null, which CheckUserHasPlanRelieverAccess treats as no
                // access for TPA or client users.
                this.UserBerthAccessList = parameter.UserBerthAccessRightsList != null ? parameter.UserBerthAccessRightsList : null;
                if (parameter.UpdateGanttViewUserPreferences != null)
                {
                    // The parameter's own update callback runs first, and its
                    // GanttViewUserPreferences are read afterwards. GetData uses those preferences
                    // to pre-tick the filters.
                    parameter.UpdateGanttViewUserPreferences();
                }

                this.ganttViewUserPreferences = parameter.GanttViewUserPreferences;

                // Cancels any load still running for the previous vessel before creating the token
                // that this refresh's loads share.
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();
                // IsShowFilter must be set before GetData runs, because the lookup loaders apply
                // the default department and rank category only when it is true.
                if (parameter.Entity.VesselGenType == EnumsHelper.GetDescription(VesselGenGroupType.OceanGoing))
                {
                    this.IsShowFilter = true;
                }

                // The list load is passed as a callback so it starts only after both lookups are
                // filled. GetFuturePlanList builds its filter from their ticked entries.
                Action onCompleted = async () =>
                {
                    await this.GetFuturePlanList(_vesselId, token);
                };
                // The callback is an async lambda typed as Action, so GetData returns once the
                // callback has started, not when the list has finished loading.
                await GetData(token, onCompleted);
            }

            // Runs on every refresh, valid parameter or not, so the column checkboxes match the
            // saved global preferences.
            FetchAdditionalColumnSelection();

            base.Refresh(parameter);
        }

        /// <summary>
        /// Re-announces the current row when the tab becomes active, so listeners see this tab's
        /// selection and not that of the tab shown before.
        /// </summary>
        protected override void OnSelected()
        {
            Messenger.Default.Send(new SelectionMessage<CrewListDetailViewModel>(SelectedItem, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));
            base.OnSelected();
            this.SetViewModel();
        }

        /// <summary>
        /// A null argument leaves the previous selection unchanged, but the command guards are
        /// still re-evaluated.
        /// </summary>
        private void SelectItemsChanged(IEnumerable<object> selectedItems)
        {
            if (selectedItems != null)
            {
                _selectedBerths.Clear();
                _selectedBerths.AddRange(selectedItems.OfType<CrewListDetailViewModel>().ToList());

                // The flag and its broadcast change only on transitions. Going from 1 to 3 rows
                // sends true, from 3 to 2 sends nothing, and from 2 to 1 sends false. With 0 rows
                // neither branch runs, so the flag keeps its value.
                if (_selectedBerths.Count > 1 && !this.IsMultipleRecordSelected)
                {
                    this.IsMultipleRecordSelected = true;
                    Messenger.Default.Send(this.IsMultipleRecordSelected, "FuturePlanningListIsMultiSelectToken");
                }
                else if (_selectedBerths.Count == 1 && this.IsMultipleRecordSelected)
                {
                    this.IsMultipleRecordSelected = false;
                    Messenger.Default.Send(this.IsMultipleRecordSelected, "FuturePlanningListIsMultiSelectToken");
                }
            }

            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Handler for the OptimisationRejection message. A false value is ignored.
        /// </summary>
        private void OnOptimisationRejection(bool shouldRefresh)
        {
            if (shouldRefresh)
            {
                this.Refresh(this.Parameter);
            }
        }

        #region CommandLogic
        /// <summary>
        /// Disables navigation for rows without a crew id, such as vacant berths.
        /// </summary>
        private bool CanNavigateToBioData()
        {
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.CrewId);
        }

        private void NavigateToBioData()
        {
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.CrewId))
            {
                // The working-list view model is used only to pass the crew id and names to the
                // crew summary navigation.
                CrewWorkingListViewModel crewWorkingList = new CrewWorkingListViewModel(this.NavigationContext, false)
                {
                    CrewId = SelectedItem.CrewId,
                    CrewForeName = SelectedItem.CrewFirstName,
                    CrewSurName = SelectedItem.CrewLastName,
                };

                // The onboard-lock flag of the row is passed along with the crew id.
                this.VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(crewWorkingList, SelectedItem.CrewId, this.NavigationContext, SelectedItem.IsCrewOnboardLockVisible);
            }
        }

        /// <summary>
        /// Loads all planning rows for the vessel, turns them into view models with derived fields,
        /// and updates OnboardCount and ExportFileName.
        /// </summary>
        private async Task GetFuturePlanList(string vesselId, CancellationToken token)
        {
            List<PlanningViewCrewDetails> data = new List<PlanningViewCrewDetails>();
            PlanningViewCrewDetailsRequest crewListRequest = new PlanningViewCrewDetailsRequest();

            crewListRequest.VesselId = vesselId;
            // The filter lists are sent only when the filter panel is shown. Otherwise both are
            // null and the request is not narrowed by department or rank category.
            crewListRequest.DepartmentIdList = this.IsShowFilter ? this.DepartmentList.Where(x => x.IsSelected).Select(x => x.Identifier).ToList() : null;
            crewListRequest.RankCategoryIdList = this.IsShowFilter ? this.RankCategoryList.Where(x => x.IsSelected).Select(x => x.Identifier).ToList() : null;
            // Page size for each call made by the paging helper, which the lambda below drives
            // with this tab's cancellation token.
            crewListRequest.PageSize = 1200;

            this.AddIsBusy();
            try
            {
                data = await EvraTo.Framework.Common.Module.Model.SharedFunctions.GetTotalItemsFromPagedAPIAsync(crewListRequest, (req) => this.VMService.DataService.SSCrewingAPI.GetCrewListDetailsForPlanningView(req, token));
            }
            catch (OperationCanceledException)
            {
                // Suppress
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (data != null && data.Any())
            {
                List<CrewListDetail> crewListDetails = new List<CrewListDetail>();
                foreach (var record in data)
                {
                    // Each API row is mapped to a CrewListDetail so ProcessCrewList can wrap it in
                    // a CrewListDetailViewModel.
                    crewListDetails.Add(record.GetMappedEntity<PlanningViewCrewDetails, CrewListDetail>());
                }

                this.FuturePlanningList = ProcessCrewList(crewListDetails);

                if (this.FuturePlanningList != null && this.FuturePlanningList.Any())
                {
                    // Any row that carries a berth assignment gets the status "O". This runs after
                    // ProcessCrewList and so overrides the status computed there.
                    this.FuturePlanningList.ToList().Where(x => !string.IsNullOrWhiteSpace(x.BerthAssignmentId)).ToList().ForEach(x => x.CrewCurrentStatus = "O");
                }

                // Handlers are attached to the new rows, so any property change on a row
                // re-evaluates the command guards.
                this.FuturePlanningList.ToList().ForEach(x => x.PropertyChanged += X_PropertyChanged);
                this.OnboardCount = this.FuturePlanningList.Count(x => x.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.JoinedVessel)));

                this.ExportFileName = this._vesselName + "_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff");

                // Runs last, so the derived values and status overrides assigned above do not
                // leave rows marked dirty.
                this.FuturePlanningList.ToList().ForEach(x => x.ClearIsDirty());
            }
            else
            {
                // The collection is cleared rather than replaced, so an existing binding keeps the
                // same instance.
                if (this.FuturePlanningList != null)
                {
                    this.FuturePlanningList.Clear();
                }

                this.OnboardCount = 0;
            }
        }

        /// <summary>
        /// Row-level property changes, such as selection flags or statuses, can change which
        /// commands apply, so all their CanExecute states are raised again.
        /// </summary>
        private void X_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Wraps each record in a view model and groups the rows by SvlId, so rows of the same
        /// berth sit next to each other. It then numbers berths within each rank and fills status
        /// and duration text.
        /// </summary>
        private SpecialisedObservableCollection<CrewListDetailViewModel> ProcessCrewList(List<CrewListDetail> data)
        {
            // GroupBy keeps groups in the order their SvlId first appears, and keeps the rows'
            // order inside each group, so the flattened list is stable apart from the regrouping.
            var groupedZones = from x in data.Select(x => new CrewListDetailViewModel(x, this.NavigationContext))
                               group x by x.SvlId;

            SpecialisedObservableCollection<CrewListDetailViewModel> crewSpecialisedObservableCollection = new SpecialisedObservableCollection<CrewListDetailViewModel>();

            crewSpecialisedObservableCollection.AddRange(groupedZones.SelectMany(x => x).ToList());

            // At index 0 the row is compared with this blank view model instead of a real previous
            // row.
            var previousRecord = new CrewListDetailViewModel();
            var currentRecord = new CrewListDetailViewModel();

            // Trace for three rows of the same rank with SvlIds s1, s1, s2. If row 0 takes the
            // last branch, it gets BerthCount 1 and OldBerthCount 1. Row 1 has the same rank and
            // berth, so it gets BerthCount null and inherits OldBerthCount 1. Row 2 has the same
            // rank and a new berth, so it gets BerthCount 2 and OldBerthCount 2. The grid shows 1,
            // blank, 2.
            for (var i = 0; i < crewSpecialisedObservableCollection.Count; i++)
            {
                if (i > 0)
                {
                    previousRecord = crewSpecialisedObservableCollection[i - 1];
                }

                currentRecord = crewSpecialisedObservableCollection[i];

                if (currentRecord != null)
                {
                    currentRecord.BerthCount = 1;
                    if (previousRecord != null)
                    {
                        // Same rank on a new berth continues the rank's berth counter.
                        // OldBerthCount carries the running number because BerthCount may be null
                        // on the previous row.
                        if (previousRecord.RankId == currentRecord.RankId && previousRecord.SvlId != currentRecord.SvlId)
                        {
                            currentRecord.BerthCount = previousRecord.OldBerthCount + 1;
                            currentRecord.OldBerthCount = previousRecord.OldBerthCount + 1;
                        }
                        else if (previousRecord.RankId == currentRecord.RankId && previousRecord.SvlId == currentRecord.SvlId)
                        {
                            // Same rank and same berth means another crew member on that berth.
                            // The berth number is blanked so it appears only once, and the counter
                            // is passed on.
                            currentRecord.BerthCount = null;
                            currentRecord.OldBerthCount = previousRecord.OldBerthCount;
                        }
                        else
                        {
                            // A different rank restarts the counter at 1. BerthCount was already
                            // set to 1 above.
                            currentRecord.OldBerthCount = 1;
                        }

                        // Two different crew services on the same berth, both with JoinedVessel
                        // status, mark the current row with the CrewStatus.Riek key value.
                        if (!string.Equals(previousRecord.CrewServiceId, currentRecord.CrewServiceId) && string.Equals(previousRecord.SvlId, currentRecord.SvlId) &&
                            currentRecord.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.JoinedVessel)) &&
                            previousRecord.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.JoinedVessel)))
                        {
                            currentRecord.CrewCurrentStatus = EnumsHelper.GetKeyValue(CrewStatus.Riek);
                        }
                    }

                    // A row with no last name shows an empty crew name, whatever CrewFullName held
                    // before.
                    currentRecord.CrewFullName = string.IsNullOrWhiteSpace(currentRecord.CrewLastName) ? string.Empty : currentRecord.CrewFullName;
                    // For cancelled vacancies, the status shows the planning status short code and
                    // the duration shows the contract length, for example 180 days as "180 days".
                    // Every other row shows DaysLeft.
                    if (currentRecord.ServiceActiveStatusId == Convert.ToInt32(EnumsHelper.GetKeyValue(CrewServiceActiveStatus.VacancyCancelled)))
                    {
                        currentRecord.CrewCurrentStatus = currentRecord.PlanningStatusShortCode;
                        currentRecord.ContractDuration = currentRecord.ContractDays + " " + currentRecord.ContractLengthUnits;
                    }
                    else
                    {
                        currentRecord.ContractDuration = currentRecord.DaysLeft.ToString();
                    }

                    // Clears the dirty state so the derived values set in this loop do not count
                    // as edits.
                    currentRecord.ClearIsDirty();
                }
            }

            return crewSpecialisedObservableCollection;
        }

        /// <summary>
        /// Does nothing before the first Refresh has stored a parameter.
        /// </summary>
        private void RefreshFuturePlanList()
        {
            if (this.Parameter != null)
            {
                this.Refresh(this.Parameter);
            }
        }

        /// <summary>
        /// Builds the toolbar. The four optimiser and recruitment items appear only when the
        /// optimiser is enabled, Lineup appears only with its permission key, and Refresh is always
        /// added.
        /// </summary>
        private MenuItem CreateFuturePlanListActions()
        {
            MenuItem menu = new MenuItem();
            if (IsOptimiserEnabled)
            {
                var acceptResultsMenuItem = new MenuItem("Accept Optimiser Result", "Accept Optimiser Result", "AcceptOptimisedRelieverGeometry", AcceptOptimiserResultCommand)
                {
                    DisplaySize = Common.ViewModel.Menu.DisplaySize.IconWithText
                };
                menu.Items.Add(acceptResultsMenuItem);

                var rejectResultsMenuItem = new MenuItem("Reject Optimiser Result", "Reject Optimiser Result", "RejectOptimisedRelieverGeometry", RejectOptimiserResultCommand)
                {
                    DisplaySize = Common.ViewModel.Menu.DisplaySize.IconWithText
                };
                menu.Items.Add(rejectResultsMenuItem);

                var createRecruitmentRequestDraftMenuItem = new MenuItem("Create Recruitement", "Create Recruitement", "AcceptOptimisedRelieverGeometry", CreateRecruitmentCommand)
                {
                    DisplaySize = Common.ViewModel.Menu.DisplaySize.IconWithText
                };
                menu.Items.Add(createRecruitmentRequestDraftMenuItem);

                var cancelRecruitmentRequestDraftMenuItem = new MenuItem("Cancel Recruitement", "Cancel Recruitement", "RejectOptimisedRelieverGeometry", CancelRecruitmentCommand)
                {
                    DisplaySize = Common.ViewModel.Menu.DisplaySize.IconWithText
                };
                menu.Items.Add(cancelRecruitmentRequestDraftMenuItem);
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "3D78EEE3-267D-43BB-834B-CEB2FFD79926").Permission)
            {
                var addLineup = new MenuItem("Lineup", "Lineup", "PlusGeometry", AddCrewToLineupCommand)
                {
                    DisplaySize = Common.ViewModel.Menu.DisplaySize.IconWithText
                };
                menu.Items.Add(addLineup);
            }

            var refreshFuturePlanListMenuItem = new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshFuturePlanListCommand)
            {
                DisplaySize = Common.ViewModel.Menu.DisplaySize.IconWithText
            };
            menu.Items.Add(refreshFuturePlanListMenuItem);

            return menu;
        }

        /// <summary>
        /// Callback of the DataGrid attached property. It stores the grid in the static field and
        /// subscribes to its Grouping event so column grouping can be replaced.
        /// </summary>
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            _dataGrid = obj
                as VGridView;
            if (_dataGrid != null)
            {
                _dataGrid.Grouping += DataGridGrouping;
            }
        }

        /// <summary>
        /// Replaces the grid's default grouping for three columns with typed descriptors. Setting
        /// e.Cancel stops the default descriptor, and the custom one is added in its place.
        /// </summary>
        private static void DataGridGrouping(object sender, GridViewGroupingEventArgs e)
        {
            if (e.Action == GroupingEventAction.Add)
            {
                ColumnGroupDescriptor columnGroup = e.GroupDescriptor as ColumnGroupDescriptor;
                // Rank groups are ordered by the RankSequenceNumber of their first row, not
                // alphabetically, in the direction the user asked for.
                if (columnGroup != null && columnGroup.Column != null && columnGroup.Column.UniqueName == "Rank")
                {
                    e.Cancel = true;

                    GroupDescriptor<CrewListDetailViewModel, string, int> collection = new GroupDescriptor<CrewListDetailViewModel, string, int>
                    {
                        GroupingExpression = (x) => x.Rank,
                        GroupSortingExpression = group => group.ElementAtOrDefault(0).RankSequenceNumber,
                        SortDirection = e.GroupDescriptor.SortDirection,
                        DisplayContent = "Rank"
                    };

                    ((VGridView)sender).GroupDescriptors.Add(collection);
                }

                // Job code groups use the raw JobCode value under the "Job Code" header.
                if (columnGroup != null && columnGroup.Column != null && columnGroup.Column.UniqueName == "JobCode")
                {
                    e.Cancel = true;

                    GroupDescriptor<CrewListDetailViewModel, string, string> collection = new GroupDescriptor<CrewListDetailViewModel, string, string>
                    {
                        GroupingExpression = (x) => x.JobCode,
                        SortDirection = e.GroupDescriptor.SortDirection,
                        DisplayContent = "Job Code"
                    };

                    ((VGridView)sender).GroupDescriptors.Add(collection);
                }

                // Cost centre groups use the key id-code-description. For example id 10, code A
                // and description B give "10-A-B". Rows with a blank id fall into a single null
                // group.
                if (columnGroup != null && columnGroup.Column != null && columnGroup.Column.UniqueName == "CostCentreId")
                {
                    e.Cancel = true;

                    GroupDescriptor<CrewListDetailViewModel, string, string> collection = new GroupDescriptor<CrewListDetailViewModel, string, string>
                    {
                        GroupingExpression = (x) => !string.IsNullOrWhiteSpace(x.CostCentreId) ? x.CostCentreId + "-" + x.CostCentre + "-" + x.CostCentreDesc : null,
                        SortDirection = e.GroupDescriptor.SortDirection,
                        DisplayContent = "Cost Centre"
                    };

                    ((VGridView)sender).GroupDescriptors.Add(collection);
                }
            }
        }

        /// <summary>
        /// Opens the rejection dialog for selected rows that have both a berth assignment and a
        /// crew id. The rows are passed as their underlying CrewListDetail entities together with
        /// the vessel id.
        /// </summary>
        private void RejectOptimiserResults()
        {
            if (this.FuturePlanningList != null && this.FuturePlanningList.Any() && _selectedBerths != null && _selectedBerths.Any())
            {
                var listToReject = _selectedBerths.Where(x => !string.IsNullOrWhiteSpace(x.BerthAssignmentId) && !string.IsNullOrWhiteSpace(x.CrewId)).ToList();
                if (listToReject != null && listToReject.Any())
                {
                    if (!string.IsNullOrWhiteSpace(_vesselId))
                    {
                        List<CrewListDetail> records = listToReject.Select(x => x.Entity).ToList();

                        this.VMService.ModuleNavigationService.Crew.CrewRejectOptimiserResultDialogView(this.NavigationContext, records, _vesselId);
                    }
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select optimised record.");
                }
            }
        }

        /// <summary>
        /// Every selected row must be an optimised berth with crew, not onboard-locked, and within
        /// the user's planning cell access. The user must also hold the reject permission key. One
        /// row that fails any of these disables the command.
        /// </summary>
        private bool CanRejectOptimiserResults()
        {
            return this.FuturePlanningList != null && this.FuturePlanningList.Any()
                && _selectedBerths != null && _selectedBerths.Any()
                && _selectedBerths.ToList().All(x => !string.IsNullOrWhiteSpace(x.BerthAssignmentId) && !string.IsNullOrWhiteSpace(x.CrewId))
                && _selectedBerths.ToList().All(x => !x.IsCrewOnboardLockVisible && x.IsUserHavePlanningCellAccess)
                && this.VMService.ModuleService.GetSecurityKey("Crew", "FF907D4F-3F45-4623-94F3-82C9E0803821").Permission;
        }

        /// <summary>
        /// Raises CanExecuteChanged on the five selection-dependent commands. Reading each property
        /// first creates the command if it does not exist yet.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (this.AcceptOptimiserResultCommand != null)
            {
                AcceptOptimiserResultCommand.RaiseCanExecuteChanged();
            }

            if (this.RejectOptimiserResultCommand != null)
            {
                RejectOptimiserResultCommand.RaiseCanExecuteChanged();
            }

            if (this.CreateRecruitmentCommand != null)
            {
                CreateRecruitmentCommand.RaiseCanExecuteChanged();
            }

            if (this.CancelRecruitmentCommand != null)
            {
                CancelRecruitmentCommand.RaiseCanExecuteChanged();
            }

            if (this.AddCrewToLineupCommand != null)
            {
                this.AddCrewToLineupCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Unlike the optimiser guards, this needs only one selected row that is not in a lineup
        /// and has both a crew id and a crew service id.
        /// </summary>
        private bool CanAddToLineupDialog()
        {
            return this.FuturePlanningList != null && this.FuturePlanningList.Any()
                && _selectedBerths != null && _selectedBerths.Any()
                && _selectedBerths.Any(x => x.LineupId == null && !string.IsNullOrWhiteSpace(x.CrewId) && !string.IsNullOrWhiteSpace(x.CrewServiceId));
        }

        /// <summary>
        /// Sends the selected rows that have no lineup and have a crew service id to the lineup
        /// screen as service id and status pairs. When the screen completes, SaveExecuted refreshes
        /// just those rows.
        /// </summary>
        public void ShowAddToLineupDialog()
        {
            // If any selected row is already in a lineup, the user is told first. Navigation then
            // happens only when that alert closes with a true result.
            bool isSomeOfCrewsAlreadyAdded = _selectedBerths.Any(x => x.LineupId != null);
            List<CrewListDetailViewModel> crewDetails = _selectedBerths.Where(x => x.LineupId == null && !string.IsNullOrWhiteSpace(x.CrewServiceId)).ToList();

            List<CrewServiceDetails> crewServiceDetailsList = crewDetails.Select(
                    record => new CrewServiceDetails()
                    {
                        SETId = record.CrewServiceId,
                        SASId = record.ServiceActiveStatusId
                    }).ToList();

            if (isSomeOfCrewsAlreadyAdded)
            {
                this.VMService.DialogService.Alert(new DialogParameters()
                {
                    Content = "Some of the crew(s) are already added to lineup. These records will not be updated.",
                    OkButtonContent = "OK",
                    Closed = (isConfirmed) =>
                    {
                        if (isConfirmed.HasValue && isConfirmed.Value)
                        {
                            // The lineup screen passes the list of updated crew service ids to
                            // this callback.
                            Action<object> onCompleted = SaveExecuted;
                            this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddCrewsToLineup(this.NavigationContext, crewServiceDetailsList, _vesselId, onCompleted);
                        }
                    }
                });
            }
            else
            {
                Action<object> onCompleted = SaveExecuted;
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateAddCrewsToLineup(this.NavigationContext, crewServiceDetailsList, _vesselId, onCompleted);
            }
        }

        /// <summary>
        /// The same rules as CanRejectOptimiserResults, checked against the accept permission key.
        /// </summary>
        private bool CanAcceptOptimiserResult()
        {
            return this.FuturePlanningList != null && this.FuturePlanningList.Any() && _selectedBerths != null && _selectedBerths.Any()
                && _selectedBerths.ToList().All(x => !string.IsNullOrWhiteSpace(x.BerthAssignmentId) && !string.IsNullOrWhiteSpace(x.CrewId))
                && _selectedBerths.ToList().All(x => !x.IsCrewOnboardLockVisible && x.IsUserHavePlanningCellAccess)
                && this.VMService.ModuleService.GetSecurityKey("Crew", "DC3E738D-ECD2-4DBE-A654-A48D482FFA1B").Permission;
        }

        /// <summary>
        /// Accepting goes through three steps: reject if any selected row is not applicable for
        /// planning, ask about crew incompatibility, then confirm before publishing.
        /// </summary>
        private async void AcceptOptimiserResult()
        {
            // IsPlanningApplicable is nullable, and a null value counts as not applicable, so such
            // a row blocks the whole accept.
            if (_selectedBerths != null && _selectedBerths.Any(plan => !plan.IsPlanningApplicable.GetValueOrDefault()))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Selected seafarer's active status is not valid for planning. Please change this to unrestricted status in order to plan. \n(e.g.Vacation, Applicant.etc.)");
                return;
            }

            if (this.FuturePlanningList != null && this.FuturePlanningList.Any() && _selectedBerths != null && _selectedBerths.Any())
            {
                var optimisedrecord = _selectedBerths.Where(x => !string.IsNullOrWhiteSpace(x.BerthAssignmentId) && !string.IsNullOrWhiteSpace(x.CrewId)).ToList();

                // Waits for the incompatibility check and any confirmation before showing the
                // final dialog.
                bool canProceed = await ValidateCompatibilityAndAcceptOptimiser(optimisedrecord);
                if (canProceed)
                {
                    ConfirmAcceptOptimiserResult(optimisedrecord);
                }
            }
        }

        /// <summary>
        /// Sends one incompatibility request per row, covering that crew member's sign-on to
        /// due-relief period on the vessel. It returns false only when the service reports an error
        /// message and the user declines it.
        /// </summary>
        private async Task<bool> ValidateCompatibilityAndAcceptOptimiser(List<CrewListDetailViewModel> optimisedrecord)
        {
            bool canProceed = true;
            CrewInCompatibilityDetailsResponse response = null;
            List<CrewInCompatibilityDetailRequest> incompatibilityRequestList = new List<CrewInCompatibilityDetailRequest>();

            foreach (var berth in optimisedrecord)
            {
                var incompatibilityRequest = new CrewInCompatibilityDetailRequest()
                {
                    CrewId = berth.CrewId,
                    VesselId = berth.VesselId,
                    StartDate = berth.CrewSignOn,
                    EndDate = berth.CrewDueRelief,
                    ServiceDetailId = berth.CrewServiceId,
                };
                incompatibilityRequestList.Add(incompatibilityRequest);
            }

            this.AddIsBusy();
            try
            {
                // If this call is cancelled, response stays null, and canProceed remains true.
                response = await this.VMService.DataService.SSCrewingAPI.ValidateCrewInCompatibility(incompatibilityRequestList, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // Suppress
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && !string.IsNullOrWhiteSpace(response.ErrorMessage))
            {
                canProceed = await NavigationHelper.GetConfirmationFromUserAsync(response.ErrorMessage);
            }

            return canProceed;
        }

        /// <summary>
        /// Asks for a final yes or no. Only a result equal to true starts AcceptResult, and it is
        /// not awaited.
        /// </summary>
        private void ConfirmAcceptOptimiserResult(List<CrewListDetailViewModel> optimisedrecord)
        {
            if (optimisedrecord != null && optimisedrecord.Any())
            {
                DialogParameters dialogParameters = new DialogParameters()
                {
                    Content = "Only optimised records will be planned.\nDo you wish to continue?",
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No",
                    Closed = returnValue =>
                    {
                        if (Equals(returnValue, true))
                        {
                            Task task = this.AcceptResult(optimisedrecord);
                        }
                    }
                };

                this.VMService.DialogService.Confirm(dialogParameters);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select optimised record.");
            }
        }

        /// <summary>
        /// Publishes the berth assignment ids with IsCalledForPublish false. On success it reloads
        /// the whole tab, and a false or cancelled call shows the failure message.
        /// </summary>
        private async Task AcceptResult(List<CrewListDetailViewModel> optimisedRecord)
        {
            if (optimisedRecord != null && optimisedRecord.Any())
            {
                EvraTo.Contracts.Custom.Crew.PublishOptimiserResultRequest _optimiserResultRequest = new EvraTo.Contracts.Custom.Crew.PublishOptimiserResultRequest();
                _optimiserResultRequest.BerthAssignmentIds = optimisedRecord.Select(x => x.BerthAssignmentId).ToList();
                _optimiserResultRequest.IsCalledForPublish = false;

                if (_optimiserResultRequest != null)
                {
                    bool acceptResult = false;

                    this.AddIsBusy();
                    try
                    {
                        acceptResult = await this.VMService.DataService.CrewingDataserviceAPI.PublishOptimiserResult(_optimiserResultRequest, this.GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException)
                    {
                        // Suppress
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }

                    if (acceptResult)
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Accepted successfully.");
                        this.Refresh(this.Parameter);
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, "Accepted failed.");
                    }
                }
            }
        }

        /// <summary>
        /// Collects the ids of selected berth assignments that have no crew and rejects their
        /// recruitment suggestions. The task is started without being awaited.
        /// </summary>
        private void CancelRecruitment()
        {
            if (this.FuturePlanningList != null && this.FuturePlanningList.Any() && _selectedBerths != null && _selectedBerths.Any())
            {
                List<string> orbIdList = _selectedBerths.Where(x => !string.IsNullOrWhiteSpace(x.BerthAssignmentId) && string.IsNullOrWhiteSpace(x.CrewId)).Select(x => x.BerthAssignmentId).ToList();

                if (orbIdList != null && orbIdList.Any())
                {
                    Task task = this.CancelRecruitmentAsync(orbIdList);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select optimised record.");
                }
            }
        }

        /// <summary>
        /// A cancelled call leaves acceptResult false, so the failure alert is shown.
        /// </summary>
        private async Task CancelRecruitmentAsync(List<string> orbIdList)
        {
            bool acceptResult = false;

            this.AddIsBusy();
            try
            {
                acceptResult = await this.VMService.DataService.CrewingDataserviceAPI.RejectOptimiserRecruitmentSuggestion(orbIdList, this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // Suppress
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (acceptResult)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Recruitment suggestion for selected berth has been cancelled.");
                this.Refresh(this.Parameter);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to cancel recruitmnet suggestion.");
            }
        }

        /// <summary>
        /// Every selected row must have a berth assignment without crew and must not be
        /// onboard-locked, and the user must hold the cancel-recruitment key. Planning cell access
        /// is not checked here.
        /// </summary>
        private bool CanCancelRecruitment()
        {
            return this.FuturePlanningList != null && this.FuturePlanningList.Any()
                && _selectedBerths != null && _selectedBerths.Any()
                && _selectedBerths.ToList().All(x => !string.IsNullOrWhiteSpace(x.BerthAssignmentId) && string.IsNullOrWhiteSpace(x.CrewId))
                && _selectedBerths.ToList().All(x => !x.IsCrewOnboardLockVisible)
                && this.VMService.ModuleService.GetSecurityKey("Crew", "BE11DE16-2B21-4277-B7BA-D52821FE31BF").Permission;
        }

        /// <summary>
        /// Uses the same selection rule as CancelRecruitment, but publishes the assignments as
        /// recruitment drafts.
        /// </summary>
        private void CreateRecruitment()
        {
            if (this.FuturePlanningList != null && this.FuturePlanningList.Any() && _selectedBerths != null && _selectedBerths.Any())
            {
                List<string> orbIdList = _selectedBerths.Where(x => !string.IsNullOrWhiteSpace(x.BerthAssignmentId) && string.IsNullOrWhiteSpace(x.CrewId)).Select(x => x.BerthAssignmentId).ToList();

                if (orbIdList != null && orbIdList.Any())
                {
                    Task task = this.CreateRecruitmentAsync(orbIdList);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select optimised record.");
                }
            }
        }

        /// <summary>
        /// Calls the same publish endpoint as AcceptResult, here with the ids of crew-less berths.
        /// On success it reloads the whole tab.
        /// </summary>
        private async Task CreateRecruitmentAsync(List<string> orbIdList)
        {
            if (orbIdList != null && orbIdList.Any())
            {
                EvraTo.Contracts.Custom.Crew.PublishOptimiserResultRequest _optimiserResultRequest = new EvraTo.Contracts.Custom.Crew.PublishOptimiserResultRequest();
                _optimiserResultRequest.BerthAssignmentIds = orbIdList;
                _optimiserResultRequest.IsCalledForPublish = false;

                if (_optimiserResultRequest != null)
                {
                    bool acceptResult = false;

                    this.AddIsBusy();
                    try
                    {
                        acceptResult = await this.VMService.DataService.CrewingDataserviceAPI.PublishOptimiserResult(_optimiserResultRequest, this.GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException)
                    {
                        // Suppress
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }

                    if (acceptResult)
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Success, "Draft for selected berth have been created.");
                        this.Refresh(this.Parameter);
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to create draft.");
                    }
                }
            }
        }

        /// <summary>
        /// Same row rules as CanCancelRecruitment, checked against the create-recruitment
        /// permission key.
        /// </summary>
        private bool CanCreateRecruitment()
        {
            return this.FuturePlanningList != null && this.FuturePlanningList.Any()
                && _selectedBerths != null && _selectedBerths.Any()
                && _selectedBerths.ToList().All(x => !string.IsNullOrWhiteSpace(x.BerthAssignmentId) && string.IsNullOrWhiteSpace(x.CrewId))
                && _selectedBerths.ToList().All(x => !x.IsCrewOnboardLockVisible)
                && this.VMService.ModuleService.GetSecurityKey("Crew", "1C9DD351-1695-46FA-8A96-6D651B3E27D0").Permission;
        }
        #endregion

        /// <summary>
        /// Loads both filter lookups at the same time and then runs onCompleted, so the caller's
        /// list request sees the filled and pre-ticked filters.
        /// </summary>
        private async Task GetData(CancellationToken token, Action onCompleted)
        {
            await Task.WhenAll(
             GetDepartmentsDetailsAsync(token),
             GetRankCategorysDetailsAsync(token));

            if (onCompleted != null)
            {
                onCompleted.Invoke();
            }
        }

        /// <summary>
        /// Fetches the active vessel departments, puts an "All Departments" entry first, and
        /// pre-ticks entries from saved preferences or from the default.
        /// </summary>
        private async Task GetDepartmentsDetailsAsync(CancellationToken token)
        {
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> departmentListTemp = new List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>();

            DepartmentFilter filter = new DepartmentFilter
            {
                IsActive = true,
                IsVessel = true,
            };

            this.AddIsBusy();
            try
            {
                departmentListTemp = await this.VMService.DataService.SSSharedAPI.GetDepartmentList(filter, true, token);
            }
            catch (OperationCanceledException)
            {
                // Suppress
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Resets the list before refilling it, so a refresh does not keep the previous
            // vessel's entries.
            if (this.DepartmentList != null && this.DepartmentList.Any())
            {
                this.DepartmentList.Reset();
            }

            if (this.DepartmentList != null && departmentListTemp != null && departmentListTemp.Any())
            {
                // The "All" entry is a Lookup with only a description. Its blank Identifier is how
                // the selection handler recognises it.
                departmentListTemp.Insert(0, new Lookup() { Description = "All Departments" });
                this.DepartmentList.AddRange(departmentListTemp.Select(x => new LookupViewModel(x, this.NavigationContext, lookupViewModel => this.OnDepartmentSelectionChanged(lookupViewModel))).ToList());

                // Saved departments win. The Deck Navigation default applies only when neither
                // department nor rank category was ever saved and the filter panel is shown.
                if (this.ganttViewUserPreferences != null && this.ganttViewUserPreferences.SelectedDepartment != null && this.ganttViewUserPreferences.SelectedDepartment.Any())
                {
                    this.DepartmentList.Where(x => this.ganttViewUserPreferences.SelectedDepartment.Contains(x.Identifier)).ToList().ForEach(x => { x.IsSelected = true; });
                }
                else if (this.ganttViewUserPreferences != null && this.ganttViewUserPreferences.SelectedDepartment == null && this.ganttViewUserPreferences.SelectedRankCategory == null && this.IsShowFilter)
                {
                    this.DepartmentList.Where(x => x.Identifier == EnumsHelper.GetKeyValue(CrewExperienceMatrixDepartment.DeckNavigation)).ToList().ForEach(x => { x.IsSelected = true; });
                }
            }

            // Called with null so only the count of ticked specific departments is recalculated.
            this.OnDepartmentSelectionChanged(null);
        }

        /// <summary>
        /// Keeps the "All" entry and the specific entries consistent and updates SelectedItemCount.
        /// Ticking "All" ticks every entry. Ticking a specific entry ticks "All" only if every
        /// specific entry is then ticked.
        /// </summary>
        private void OnDepartmentSelectionChanged(LookupViewModel selectedItem)
        {
            if (!_skipDepartmentSelectionChangedEvent)
            {
                // The "All" entry was toggled, so every other entry is set to its new state,
                // provided there is at least one specific entry.
                if (selectedItem != null && string.IsNullOrWhiteSpace(selectedItem.Identifier)
                    && DepartmentList != null && DepartmentList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    _skipDepartmentSelectionChangedEvent = true;

                    DepartmentList.Where(x => !object.Equals(x, selectedItem)).ToList().ForEach(x => x.IsSelected = selectedItem.IsSelected);

                    _skipDepartmentSelectionChangedEvent = false;
                }
                else if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.Identifier)
                    && DepartmentList != null && DepartmentList.Any(x => string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    _skipDepartmentSelectionChangedEvent = true;

                    // A specific entry was toggled. "All" becomes true only when all specific
                    // entries are ticked, for example 3 of 3 gives true and 2 of 3 gives false.
                    DepartmentList.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.Identifier)).IsSelected = DepartmentList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)) ?
                        DepartmentList.Where(x => !string.IsNullOrWhiteSpace(x.Identifier)).All(x => x.IsSelected) : false;

                    _skipDepartmentSelectionChangedEvent = false;
                }

                if (this.DepartmentList != null)
                {
                    // The count leaves out the "All" entry, so ticking "All" with three
                    // departments shows 3.
                    this.DepartmentList.SelectedItemCount = this.DepartmentList.Count(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected);
                }
            }
        }

        /// <summary>
        /// Works like GetDepartmentsDetailsAsync for rank categories. The default selection there
        /// is Senior Officers.
        /// </summary>
        private async Task GetRankCategorysDetailsAsync(CancellationToken token)
        {
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> categoryListTemp = new List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>();

            this.AddIsBusy();
            try
            {
                categoryListTemp = await this.VMService.DataService.CrewingDataserviceAPI.GetRankCategory(token);
            }
            catch (OperationCanceledException)
            {
                // Suppress
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (this.RankCategoryList != null && this.RankCategoryList.Any())
            {
                this.RankCategoryList.Reset();
            }

            if (this.RankCategoryList != null && categoryListTemp != null && categoryListTemp.Any())
            {
                categoryListTemp.Insert(0, new Lookup() { Description = "All Rank Categories" });
                this.RankCategoryList.AddRange(categoryListTemp.Select(x => new LookupViewModel(x, this.NavigationContext, lookupViewModel => this.OnRankCategorySelectionChanged(lookupViewModel))).ToList());

                if (this.ganttViewUserPreferences != null && this.ganttViewUserPreferences.SelectedRankCategory != null && this.ganttViewUserPreferences.SelectedRankCategory.Any())
                {
                    this.RankCategoryList.Where(x => this.ganttViewUserPreferences.SelectedRankCategory.Contains(x.Identifier)).ToList().ForEach(x => { x.IsSelected = true; });
                }
                else if (this.ganttViewUserPreferences != null && this.ganttViewUserPreferences.SelectedDepartment == null && this.ganttViewUserPreferences.SelectedRankCategory == null && this.IsShowFilter)
                {
                    this.RankCategoryList.Where(x => x.Identifier == EnumsHelper.GetKeyValue(RankCategoryType.SeniorOfficers)).ToList().ForEach(x => { x.IsSelected = true; });
                }
            }

            this.OnRankCategorySelectionChanged(null);
        }

        /// <summary>
        /// Same "All" and specific-entry synchronisation as OnDepartmentSelectionChanged, guarded
        /// by its own skip flag.
        /// </summary>
        private void OnRankCategorySelectionChanged(LookupViewModel selectedItem)
        {
            if (!_skipRankCategorysSelectionChangedEvent)
            {
                if (selectedItem != null && string.IsNullOrWhiteSpace(selectedItem.Identifier)
                    && RankCategoryList != null && RankCategoryList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    _skipRankCategorysSelectionChangedEvent = true;

                    RankCategoryList.Where(x => !object.Equals(x, selectedItem)).ToList().ForEach(x => x.IsSelected = selectedItem.IsSelected);

                    _skipRankCategorysSelectionChangedEvent = false;
                }
                else if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.Identifier)
                    && RankCategoryList != null && RankCategoryList.Any(x => string.IsNullOrWhiteSpace(x.Identifier)))
                {
                    _skipRankCategorysSelectionChangedEvent = true;

                    RankCategoryList.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.Identifier)).IsSelected = RankCategoryList.Any(x => !string.IsNullOrWhiteSpace(x.Identifier)) ?
                        RankCategoryList.Where(x => !string.IsNullOrWhiteSpace(x.Identifier)).All(x => x.IsSelected) : false;

                    _skipRankCategorysSelectionChangedEvent = false;
                }

                if (this.RankCategoryList != null)
                {
                    this.RankCategoryList.SelectedItemCount = this.RankCategoryList.Count(x => !string.IsNullOrWhiteSpace(x.Identifier) && x.IsSelected);
                }
            }
        }

        /// <summary>
        /// Callback from the lineup screen. The result is taken as the list of crew service ids it
        /// updated, and only those rows are reloaded.
        /// </summary>
        private async void SaveExecuted(object result)
        {
            List<string> updatedSetIds = result as List<string>;
            await this.MultipleRefresh(updatedSetIds);
        }

        /// <summary>
        /// Fetches only the given crew service ids, runs them through the same processing as a full
        /// load, and swaps matching rows in place. The rest of the grid and its scroll position
        /// stay as they are.
        /// </summary>
        private async Task MultipleRefresh(List<string> updatedSetIds)
        {
            List<PlanningViewCrewDetails> data = new List<PlanningViewCrewDetails>();
            PlanningViewCrewDetailsRequest crewListRequest = new PlanningViewCrewDetailsRequest();
            // Narrows the request to the updated services. Departments and rank categories are not
            // filtered here.
            crewListRequest.SetIds = updatedSetIds;
            crewListRequest.VesselId = _vesselId;
            PagedResponse<List<PlanningViewCrewDetails>> crewList = new PagedResponse<List<PlanningViewCrewDetails>>();
            crewListRequest.PageSize = 1200;

            this.AddIsBusy();
            try
            {
                data = await EvraTo.Framework.Common.Module.Model.SharedFunctions.GetTotalItemsFromPagedAPIAsync(crewListRequest, (req) => this.VMService.DataService.SSCrewingAPI.GetCrewListDetailsForPlanningView(req, this.GetCurrentCancellationToken()));
            }
            catch (OperationCanceledException)
            {
                // Suppress
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (data != null && data.Any() && this.FuturePlanningList.Where(y => updatedSetIds.Contains(y.CrewServiceId)) != null)
            {
                List<CrewListDetail> crewListDetails = new List<CrewListDetail>();
                foreach (var record in data)
                {
                    crewListDetails.Add(record.GetMappedEntity<PlanningViewCrewDetails, CrewListDetail>());
                }

                SpecialisedObservableCollection<CrewListDetailViewModel> updatedFuturePlanningList = ProcessCrewList(crewListDetails);

                if (updatedFuturePlanningList != null && updatedFuturePlanningList.Any())
                {
                    updatedFuturePlanningList.ToList().Where(x => !string.IsNullOrWhiteSpace(x.BerthAssignmentId)).ToList().ForEach(x => x.CrewCurrentStatus = "O");
                }

                updatedFuturePlanningList.ToList().ForEach(x => x.PropertyChanged += X_PropertyChanged);
                updatedFuturePlanningList.ToList().ForEach(x => x.ClearIsDirty());

                // Rows are replaced in place to keep their position in the grid. The new view
                // models come from the processed list, so they carry the computed fields such as
                // BerthCount and the status overrides.
                this.FuturePlanningList.Where(y => updatedSetIds.Contains(y.CrewServiceId)).ToList().ForEach(existingItem =>
                {
                    var confirmIndex = this.FuturePlanningList.IndexOf(existingItem);

                    // If the response has no record for a service id, the existing row is kept.
                    var itemExpression = updatedFuturePlanningList.FirstOrDefault(z => z.CrewServiceId == existingItem.CrewServiceId);
                    if (itemExpression != null)
                    {
                        // The old view model is cleaned up before its slot is overwritten, so its
                        // resources are released.
                        existingItem.Cleanup();
                        this.FuturePlanningList[confirmIndex] = itemExpression;
                    }
                });
            }
        }

        /// <summary>
        /// Unticks every entry in both filters, "All" included, so both counts become 0. It then
        /// runs the search, which for an ocean-going vessel stops with the warning that a filter is
        /// needed.
        /// </summary>
        public void Clear()
        {
            if (this.DepartmentList != null && this.DepartmentList.Any())
            {
                this.DepartmentList.ToList().ForEach(x => x.IsSelected = false);
                this.DepartmentList.SelectedItemCount = this.DepartmentList.Where(x => x.IsSelected).Count();
            }

            if (this.RankCategoryList != null && this.RankCategoryList.Any())
            {
                this.RankCategoryList.ToList().ForEach(x => x.IsSelected = false);
                this.RankCategoryList.SelectedItemCount = this.RankCategoryList.Where(x => x.IsSelected).Count();
            }

            // The field is used rather than the property, so a search runs only if SearchCommand
            // was created earlier, for example by a binding.
            if (_searchCommand != null)
            {
                _searchCommand.Execute(null);
            }
        }

        /// <summary>
        /// For ocean-going vessels at least one department or rank category must be ticked before a
        /// load. For other vessel types an empty filter is allowed.
        /// </summary>
        public void Search()
        {
            if (this.DepartmentList != null && !this.DepartmentList.Any(x => x.IsSelected)
                && this.RankCategoryList != null && !this.RankCategoryList.Any(x => x.IsSelected) && this._vesselType == EnumsHelper.GetDescription(VesselGenGroupType.OceanGoing))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select atleast one department or rank category.");
            }
            else
            {
                // Filter choices are saved before the load so that the next Refresh pre-ticks the
                // same entries.
                this.SaveToJSONOnSearch();

                // Cancels any load still running and gives this search its own token.
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();

                Task task = this.GetFuturePlanList(_vesselId, token);
            }
        }

        /// <summary>
        /// Writes the ticked department and rank category ids into this vessel's entry in
        /// Preferences.json. If the file or the vessel entry does not exist, nothing is written,
        /// and any error is ignored.
        /// </summary>
        private void SaveToJSONOnSearch()
        {
            try
            {
                _cachedPreferenceJsonPath = Path.Combine(EvraTo.Framework.Common.Model.SharedFunctions.GetCrewingUserPreferences(), "Preferences.json");
                List<GanttViewUserPreferences> previousUserPreferencesList = new List<GanttViewUserPreferences>();

                if (File.Exists(_cachedPreferenceJsonPath))
                {
                    var previousJson = File.ReadAllText(_cachedPreferenceJsonPath);
                    previousUserPreferencesList = JsonConvert.DeserializeObject<List<GanttViewUserPreferences>>(previousJson);
                    GanttViewUserPreferences currentUserPreferences = previousUserPreferencesList
                        .Where(x => x.VesselId == this._vesselId).Select(y => y).FirstOrDefault();
                    if (currentUserPreferences != null)
                    {
                        currentUserPreferences.SelectedDepartment = this.DepartmentList
                        .Where(x => x.IsSelected).Select(y => y.Identifier).ToList();

                        currentUserPreferences.SelectedRankCategory = this.RankCategoryList
                        .Where(x => x.IsSelected).Select(y => y.Identifier).ToList();

                        // The entry at the vessel's index is replaced and then the whole list is
                        // written back, so entries for other vessels and the global entry are
                        // kept.
                        previousUserPreferencesList[previousUserPreferencesList.FindIndex(x => x.VesselId == this._vesselId)] = currentUserPreferences;

                        var json = JsonConvert.SerializeObject(previousUserPreferencesList);
                        File.WriteAllText(_cachedPreferenceJsonPath, json);
                    }
                }
            }
            catch (Exception)
            {
                // Ignored
            }
        }

        /// <summary>
        /// Reads the global entry, the one with a blank VesselId. If there is none, it asks
        /// UpdateGlobalGanttViewUserPreferencesFromStorage to add one with the current column
        /// flags.
        /// </summary>
        private GanttViewUserPreferences FetchGlobalGanttViewUserPreferencesFromStorage()
        {
            _globalGanttViewUserPreferences = null;
            try
            {
                _cachedPreferenceJsonPath = Path.Combine(EvraTo.Framework.Common.Model.SharedFunctions.GetCrewingUserPreferences(), "Preferences.json");
                List<GanttViewUserPreferences> previousUserPreferencesList = new List<GanttViewUserPreferences>();

                if (File.Exists(_cachedPreferenceJsonPath))
                {
                    var previousJson = File.ReadAllText(_cachedPreferenceJsonPath);
                    previousUserPreferencesList = JsonConvert.DeserializeObject<List<GanttViewUserPreferences>>(previousJson);
                    // The first entry with a blank VesselId is treated as the global one.
                    _globalGanttViewUserPreferences = previousUserPreferencesList.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.VesselId));
                }
            }
            catch (Exception)
            {
                // Ignored
            }

            // Also reached when reading failed, because the catch leaves the field null.
            if (_globalGanttViewUserPreferences == null)
            {
                UpdateGlobalGanttViewUserPreferencesFromStorage();
            }

            return _globalGanttViewUserPreferences;
        }

        /// <summary>
        /// Reads Preferences.json, finds or adds the global entry, copies both column flags into it
        /// and writes the file back. If the file is missing, nothing is created and the field is
        /// left as it was.
        /// </summary>
        private void UpdateGlobalGanttViewUserPreferencesFromStorage()
        {
            try
            {
                _cachedPreferenceJsonPath = Path.Combine(EvraTo.Framework.Common.Model.SharedFunctions.GetCrewingUserPreferences(), "Preferences.json");
                List<GanttViewUserPreferences> previousUserPreferencesList = new List<GanttViewUserPreferences>();

                if (File.Exists(_cachedPreferenceJsonPath))
                {
                    var previousJson = File.ReadAllText(_cachedPreferenceJsonPath);
                    previousUserPreferencesList = JsonConvert.DeserializeObject<List<GanttViewUserPreferences>>(previousJson);
                    _globalGanttViewUserPreferences = previousUserPreferencesList.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.VesselId));

                    // A missing global entry is appended to the list, so it is saved together with
                    // the per-vessel entries.
                    if (_globalGanttViewUserPreferences == null)
                    {
                        _globalGanttViewUserPreferences = new GanttViewUserPreferences();
                        previousUserPreferencesList.Add(_globalGanttViewUserPreferences);
                    }

                    if (_globalGanttViewUserPreferences != null)
                    {
                        _globalGanttViewUserPreferences.IsCostCentreColumnVisible = this.IsCostCentreColumnVisible;
                        _globalGanttViewUserPreferences.IsJobCodeColumnVisible = this.IsJobCodeColumnVisible;

                        var json = JsonConvert.SerializeObject(previousUserPreferencesList);
                        File.WriteAllText(_cachedPreferenceJsonPath, json);
                    }
                }
            }
            catch (Exception)
            {
                // Ignored
            }
        }

        /// <summary>
        /// Updates the count of ticked extra columns and copies the toggled checkbox into the
        /// matching visibility flag. Through that flag's setter, the value is saved to the global
        /// preferences.
        /// </summary>
        private void SetSelectedColumnsNumber(object item)
        {
            CrewListAdditionalColumnsWrapper selectedItem = null;

            if (item != null)
            {
                selectedItem = item as CrewListAdditionalColumnsWrapper;
            }

            if (this.AdditionalColumnsWrapper != null && selectedItem != null)
            {
                AdditionalColumnsWrapper.SelectedItemCount = this.AdditionalColumnsWrapper.Count(x => x.IsSelected);

                // AdditionalColumn is compared as a nullable enum, so a value of another type
                // matches neither branch and changes no flag.
                if (selectedItem.AdditionalColumn as CrewListPlanningViewAdditionalColumnEnum? == CrewListPlanningViewAdditionalColumnEnum.JobCode)
                {
                    this.IsJobCodeColumnVisible = selectedItem.IsSelected;
                }
                else if (selectedItem.AdditionalColumn as CrewListPlanningViewAdditionalColumnEnum? == CrewListPlanningViewAdditionalColumnEnum.CostCentre)
                {
                    this.IsCostCentreColumnVisible = selectedItem.IsSelected;
                }
            }
        }

        /// <summary>
        /// Loads the column flags from the global preferences and ticks the matching checkboxes. A
        /// missing global entry leaves both columns hidden.
        /// </summary>
        private void FetchAdditionalColumnSelection()
        {
            // The backing fields are set directly so the setters' save to file is skipped, and the
            // change notices are raised by hand instead.
            _isJobCodeColumnVisible = (this.GlobalGanttViewUserPreferences != null) ? this.GlobalGanttViewUserPreferences.IsJobCodeColumnVisible : false;
            this.RaisePropertyChanged(() => IsJobCodeColumnVisible);

            _isCostCentreColumnVisible = (this.GlobalGanttViewUserPreferences != null) ? this.GlobalGanttViewUserPreferences.IsCostCentreColumnVisible : false;
            this.RaisePropertyChanged(() => IsCostCentreColumnVisible);

            if (this.AdditionalColumnsWrapper != null)
            {
                foreach (CrewListAdditionalColumnsWrapper item in this.AdditionalColumnsWrapper)
                {
                    if (item.AdditionalColumn as CrewListPlanningViewAdditionalColumnEnum? == CrewListPlanningViewAdditionalColumnEnum.JobCode)
                    {
                        item.IsSelected = IsJobCodeColumnVisible;
                    }
                    else if (item.AdditionalColumn as CrewListPlanningViewAdditionalColumnEnum? == CrewListPlanningViewAdditionalColumnEnum.CostCentre)
                    {
                        item.IsSelected = IsCostCentreColumnVisible;
                    }
                }

                // The count is recalculated after the loop, so it matches the checkboxes that were
                // just set.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Count(x => x.IsSelected);
            }
        }

        /// <summary>
        /// Users who are not TPA or client always have access. TPA and client users need an access
        /// entry with HasPlanningAccess true for this exact berth id, and a blank berth id gives
        /// false.
        /// </summary>
        public bool CheckUserHasPlanRelieverAccess(string berthId)
        {
            if (this.IsUserTPAOrClient)
            {
                string svlId = !string.IsNullOrWhiteSpace(berthId) ? berthId : null;

                if (this.UserBerthAccessList != null && this.UserBerthAccessList.Any() && !string.IsNullOrWhiteSpace(svlId) && this.UserBerthAccessList.Where(x => x.HasPlanningAccess == true).Any(x => x.BerthId == svlId))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Stores this tab's type name on the current hierarchy item and passes the item with the
        /// navigation context id to VChatNavigationUrlSetter.
        /// </summary>
        private void SetViewModel()
        {
            if (_vesselHierarchyItem != null)
            {
                _vesselHierarchyItem.SelectedTabViewModel = this.GetType().Name;
                VChatNavigationUrlSetter.Default.ExecuteSetUrl(this.NavigationContext.ID, _vesselHierarchyItem);
            }
        }

        /// <summary>
        /// Exports every loaded row except those whose status is the Unassigned key value. Nothing
        /// happens when the list is empty.
        /// </summary>
        public void ExportGrid()
        {
            if (this.FuturePlanningList != null && this.FuturePlanningList.Any())
            {
                SpecialisedObservableCollection<CrewListDetailViewModel> listToExport = new SpecialisedObservableCollection<CrewListDetailViewModel>(this.FuturePlanningList.Where(x => x.CrewCurrentStatus != EnumsHelper.GetKeyValue(CrewStatus.Unassigned)).ToList());
                Export(listToExport);
            }
        }

        /// <summary>
        /// Switches the thread culture to the grid's language when needed, asks for a target file,
        /// writes an .xlsx workbook, restores the culture, and opens the file.
        /// </summary>
        private void Export(SpecialisedObservableCollection<CrewListDetailViewModel> futurePlanningList)
        {
            SetCulture();

            IWorkbookFormatProvider provider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            string customFilePath = string.Empty;

            FileDialogParameters fileDialogParameters = new FileDialogParameters(false)
            {
                FileName = this._vesselName + "_" + EnumsHelper.GetDescription(CrewFunctions.RelieverReport) + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                Filter = String.Format("{0} Excel Files|*{1}", null, provider.SupportedExtensions.First())
            };

            // customFilePath is non-empty only if the dialog callback has already run and the user
            // confirmed by the time this call returns. Otherwise nothing is written.
            this.VMService.DialogService.SaveFileDialog(fileDialogParameters, (res, param) =>
            {
                if (res.HasValue && res.Value)
                {
                    customFilePath = param.FileName;

                }
            });

            if (!string.IsNullOrWhiteSpace(customFilePath))
            {
                try
                {
                    // File.Create overwrites an existing file. An IOException, such as the file
                    // being open elsewhere, is logged and ends the export early.
                    using (FileStream output = File.Create(customFilePath))
                    {
                        Telerik.Windows.Documents.Spreadsheet.Model.Workbook workbook = CreateWorkbook(futurePlanningList);
                        provider.Export(workbook, output);
                    }
                }
                catch (IOException e)
                {
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", e.Message, e, false);
                    return;
                }
            }
            else
            {
                customFilePath = string.Empty;
            }
            RestoreCulture();

            if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");

                // Opens the saved file with the program the operating system associates with its
                // extension.
                System.Diagnostics.Process.Start(customFilePath);
            }
        }

        /// <summary>
        /// Switches the culture only if the attached grid respects its localisation language and
        /// that culture differs from the current one. The old culture is saved for RestoreCulture.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid != null && _dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo culture = null;
                culture = _dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    this._cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }

        /// <summary>
        /// Puts the saved culture back and clears it, so a second call does nothing.
        /// </summary>
        private void RestoreCulture()
        {
            if (this._cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = this._cultureToRestore;
                this._cultureToRestore = null;
            }
        }

        /// <summary>
        /// Writes a header row with 13 columns, from RANK to NOTES, freezes that row and those
        /// columns, and adds one data row per item from row 1 onwards.
        /// </summary>
        private Workbook CreateWorkbook(SpecialisedObservableCollection<CrewListDetailViewModel> futurePlanningList)
        {
            Telerik.Windows.Documents.Spreadsheet.Model.Workbook workbook = new Telerik.Windows.Documents.Spreadsheet.Model.Workbook();

            Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet = workbook.Worksheets.Add();
            int columns = 0;

            if (futurePlanningList != null)
            {
                // Set Header Column Title
                worksheet.Cells[0, columns].SetValue("RANK");
                // Each header call applies the shared column formatting before setting the width,
                // and the two date columns also get the application date format.
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                // Widths are given in points and converted to pixels, so 80 points becomes about
                // 106.7 pixels.
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[0, ++columns].SetValue("BERTH");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(40), false));

                worksheet.Cells[0, ++columns].SetValue("SAFE MANNING");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(85), false));

                worksheet.Cells[0, ++columns].SetValue("DEPARTMENT");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[0, ++columns].SetValue("NATIONALITY");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

                worksheet.Cells[0, ++columns].SetValue("CREW NAME");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(190), false));

                worksheet.Cells[0, ++columns].SetValue("PCN(PERSONAL COMPANY NUMBER)");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(190), false));

                worksheet.Cells[0, ++columns].SetValue("MOBILISATION OFFICE");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));

                worksheet.Cells[0, ++columns].SetValue("SIGN ON");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));
                worksheet.Columns[columns].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet.Cells[0, ++columns].SetValue("DUE RELIEF");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));
                worksheet.Columns[columns].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));

                worksheet.Cells[0, ++columns].SetValue("DAYS");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);

                worksheet.Cells[0, ++columns].SetValue("STATUS");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);

                worksheet.Cells[0, ++columns].SetValue("NOTES");
                SpreadSheetExtension.SetFormatForColumn(worksheet.Columns[columns]);
                worksheet.Columns[columns].SetWidth(new ColumnWidth(PointToPixelConverter(150), false));

                // columns is 12 after the last header, so this freezes row 0 and the 13 columns 0
                // to 12.
                worksheet.ViewState.FreezePanes(1, columns + 1);

                int startRowIndex = 1;
                this.AddDataRows(
                    workbook,
                    worksheet,
                    startRowIndex,
                    0,
                    futurePlanningList.ToList());
            }

            return workbook;
        }

        /// <summary>
        /// Converts points to pixels at 96 DPI, where one point is 4/3 pixels. For example 20
        /// points gives about 26.7 pixels and 8 points gives about 10.7.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        private void SetFormatForColumn(Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet, int columns)
        {
            for (int i = 0; i <= columns; i++)
            {
                worksheet.Rows[0].SetIsBold(true);
                worksheet.Columns[i].SetFormat(new CellValueFormat("@"));
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                RadHorizontalAlignment alignment = RadHorizontalAlignment.Left;
                alignment = RadHorizontalAlignment.Center;
                worksheet.Columns[i].SetHorizontalAlignment(alignment);
                worksheet.Columns[i].SetIsLocked(true);
            }
        }

        /// <summary>
        /// Writes one row per item in the same column order as the headers in CreateWorkbook. It
        /// then applies a custom data-row style registered on the workbook.
        /// </summary>
        private void AddDataRows(
            Telerik.Windows.Documents.Spreadsheet.Model.Workbook workbook, 
            Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet, 
            int startRowIndex, 
            int startColumnIndex,
            IList items)
        {
            if (items != null)
            {
                Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyle dataRowStyle = workbook.Styles.Add("GridDataRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
                dataRowStyle = Resource.Helpers.SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);
                worksheet.Rows[0].SetIsBold(true);

                for (int i = 0; i < items.Count; i++)
                {
                    int columnIndex = 0;
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    // Items are cast to CrewListDetailViewModel, and rows are written at
                    // startRowIndex plus i, so item 0 goes to row 1 under the header.
                    CrewListDetailViewModel item = items[i] as CrewListDetailViewModel;

                    int rowIndex = startRowIndex + i;

                    worksheet.Cells[rowIndex, columnIndex].SetValue(item.Rank != null ? item.Rank.ToString() : "");
                    // The berth number is written only when set, so continuation rows of the same
                    // berth stay blank, as in the grid.
                    worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.BerthCount.HasValue ? item.BerthCount.ToString() : "");
                    worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.SafeManning == true ? "Yes" : "No");
                    worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.DepartmentName != null ? item.DepartmentName.ToString() : "");
                    worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.Nationality != null ? item.Nationality.ToString() : "");
                    worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CrewFullName != null ? item.CrewFullName.ToString() : "");
                    worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.PersonalCompanyNumber != null ? item.PersonalCompanyNumber.ToString() : "");
                    worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CrewOffice != null ? item.CrewOffice.ToString() : "");
                    
                    // A missing date still advances the column index, so DAYS, STATUS and NOTES
                    // stay under their headers.
                    if (item.CrewSignOn != null)
                    {
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CrewSignOn.Value.Date);
                        worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    }
                    else
                    {
                        columnIndex++;
                    }

                    if (item.CrewDueRelief != null)
                    {
                        worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CrewDueRelief.Value.Date);
                        worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    }
                    else
                    {
                        columnIndex++;
                    }

                    worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.ContractDuration != null ? item.ContractDuration.ToString() : "");
                    worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.CrewCurrentStatus != null ? item.CrewCurrentStatus.ToString() : "");
                    worksheet.Cells[rowIndex, ++columnIndex].SetValue(item.Notes != null ? item.Notes.ToString() : "");

                    // After NOTES columnIndex is 12, so the style covers all 13 cells of the row.
                    for (int j = 0; j <= columnIndex; j++)
                    {
                        worksheet.Cells[rowIndex, j].SetStyleName("GridDataRowStyle");
                    }
                }
            }
        }

        /// <summary>
        /// Releases collections, the menu and the hierarchy item, drops command and preference
        /// caches, and unregisters the OptimisationRejection handler before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_futurePlanningList != null)
            {
                _futurePlanningList.Cleanup();
                _futurePlanningList = null;
            }

            if (_futurePlanListAction != null)
            {
                _futurePlanListAction.Cleanup();
                _futurePlanListAction = null;
            }

            if (_selectedBerths != null)
            {
                _selectedBerths.Clear();
                _selectedBerths = null;
            }

            if (_departmentsList != null)
            {
                _departmentsList.Cleanup();
                _departmentsList = null;
            }

            if (_rankCategorysList != null)
            {
                _rankCategorysList.Cleanup();
                _rankCategorysList = null;
            }

            if (this.UserBerthAccessList != null)
            {
                this.UserBerthAccessList.Clear();
                this.UserBerthAccessList = null;
            }

            if (_vesselHierarchyItem != null)
            {
                _vesselHierarchyItem.Cleanup();
                _vesselHierarchyItem = null;
            }

            _searchCommand = null;
            _clearCommand = null;
            _selectedItem = null;
            _navigateToBioDataCommand = null;
            _refreshFuturePlanListCommand = null;
            _cultureToRestore = null;
            // The grid field is static, so this also clears it for any other instance of this tab.
            _dataGrid = null;
            _selectedItemChangedCommand = null;
            _rejectOptimiserResultCommand = null;
            _acceptOptimiserResultCommand = null;
            _cancelRecruitmentCommand = null;
            _createRecruitmentCommand = null;
            ganttViewUserPreferences = null;
            _additionalColumnCheckUncheckedCommand = null;
            _globalGanttViewUserPreferences = null;
            if (this.AdditionalColumnsWrapper != null)
            {
                this.AdditionalColumnsWrapper.Cleanup();
                this.AdditionalColumnsWrapper = null;
            }
            // Unregisters with the same token and handler as the constructor, so a cleaned-up tab
            // no longer reloads on rejection messages.
            Messenger.Default.Unregister<bool>(this, "OptimisationRejection", OnOptimisationRejection);
            base.Cleanup();
        }
    }
}
