/*
 * Drives a crew appraisal screen for one vessel. It works out a vessel id, loads that vessel's
 * feature switches and header, can build a selectable crew team tree, and fills a crew list with
 * summary counts. RefreshAsync and the side filter's apply action run the same chain: header and
 * configuration load in parallel, then the appraisee list loads before the team tree, then
 * FetchData runs. FetchData copies vessel, team and filter state into the list's request and
 * refreshes it. The list's completion callback, OnCrewListLoaded, then derives per-row display
 * values. Messenger messages from other screens trigger reloads until Cleanup unregisters them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.CrewOBTeamStructure;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using AppraisalAttributeLookupCode = EvraTo.Framework.Common.Model.Marine.Common.AppraisalAttributeLookupCode;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public class PerformanceManagementStartViewModel : BaseNavigationViewModel
    {
        #region Constructor

        public PerformanceManagementStartViewModel()
            : base("Performance Management", "Performance Management", new ResourceIcon("PerformanceGeometry"))
        {
            // The filter entries are added with All first. FetchData resets the selection to the
            // first entry, so reordering them changes which filter a reload falls back to.
            DueLookup = new SpecialisedObservableCollection<AppraisalPerformanceSummaryFilter>(NavigationContext);
            DueLookup.Add(AppraisalPerformanceSummaryFilter.All);
            DueLookup.Add(AppraisalPerformanceSummaryFilter.due);
            DueLookup.Add(AppraisalPerformanceSummaryFilter.Queued);
            DueLookup.Add(AppraisalPerformanceSummaryFilter.Over_Due);
            // Picking an entry in the lookup runs SelectedDueChanged, which re-filters the list
            // without reloading configuration or teams.
            DueLookup.OnSelectedItemChanged = SelectedDueChanged;

            // Each registration pairs a payload type with a string token, and a sender must use
            // the same type and token to reach these handlers. Cleanup unregisters the same three
            // pairs, so any change here has to be mirrored there.
            Messenger.Default.Register<AppraisalCrewDetailResponseViewModel>(this, "UpdateCrewAppraisalStatus", UpdateCrewAppraisalStatus);
            Messenger.Default.Register<bool>(this, "RefreshCrewList", RefreshListing);
            Messenger.Default.Register<AppraisalCrewDetailResponse>(this, "UpdateAppraisalDueDate", UpdateAppraisalDueDate);
            // In the designer no vessel is loaded, so an empty list view model is supplied only to
            // give the view something to bind to.
            if (IsInDesignMode)
                CrewListCollection = new PerformanceManagementCollectionViewModel();
        }
        #endregion

        #region Commands

        /// <summary>
        /// Navigates the active objective
        /// </summary>
        /// <param name="selectedCrew">The selected crew.</param>
        private void GetActiveObjective(AppraisalCrewDetailResponseViewModel selectedCrew)
        {
            // Both the list and a selected row must exist; otherwise the command does nothing.
            if (CrewListCollection != null && selectedCrew != null)
            {
                // View mode is on when the row's RnkId equals the Description of any entry in the
                // rank lookup. That lookup is only loaded by
                // GetRankDetailNotApplicableForAppraisal in the office-user view, and while it is
                // null view mode is off. The vessel name here is the field that
                // GetVesselHeaderDetailAsync fills from the header.
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToReviewObjectives(NavigationContext, new CrewOnboardParameters
                {
                    VesselId = _vesselId,
                    VesselName = _vesselName,
                    SelectedCrew = selectedCrew,
                    IsViewMode = _rankNotApplicableForAppraisal != null && _rankNotApplicableForAppraisal.Any(x => x.Description == selectedCrew.RnkId),
                    IsCrewTeamStructureApplicable = IsCrewTeamsStructureAccessible
                });
            }
        }

        /// <summary>
        /// Method to Update Crew after appraisal
        /// </summary>
        /// <param name="appraisalStatus"></param>
        private void UpdateCrewAppraisalStatus(AppraisalCrewDetailResponseViewModel appraisalStatus)
        {
            if (appraisalStatus != null)
            {
                // The crew id is kept so that OnCrewListLoaded can reselect the same row after the
                // reload that follows. It is cleared once it has been used.
                _crwId = appraisalStatus.CrewId;
                FetchData();
            }
        }

        /// <summary>
        /// Gets the active training.
        /// </summary>
        /// <param name="selectedCrewDetails">The selected data.</param>
        private void GetActiveTraining(AppraisalCrewDetailResponseViewModel selectedCrewDetails)
        {
            AppraisalCrewDetailResponseViewModel navigatedValue = null;
            if (selectedCrewDetails != null)
            {
                // A new entity is built field by field instead of passing the row itself. This way
                // the change below affects only the navigated copy, and the row in the list keeps
                // its own values.
                navigatedValue = new AppraisalCrewDetailResponseViewModel(new AppraisalCrewDetailResponse
                {
                    ActiveObjectives = selectedCrewDetails.ActiveObjectives,
                    AppraisalDueDate = selectedCrewDetails.AppraisalDueDate,
                    AppraisalStatus = selectedCrewDetails.AppraisalStatus,
                    AppraisedByFirstName = selectedCrewDetails.AppraisedByFirstName,
                    AppraisedByLastName = selectedCrewDetails.AppraisedByLastName,
                    AppraisedByMiddleName = selectedCrewDetails.AppraisedByMiddleName,
                    AppraisedByRankDescription = selectedCrewDetails.AppraisedByRankDescription,
                    AppraisedByRankShortCode = selectedCrewDetails.AppraisedByRankShortCode,
                    CrewId = selectedCrewDetails.CrewId,
                    CurrentAppraisalCahId = selectedCrewDetails.CurrentAppraisalCahId,
                    DateOfBirth = selectedCrewDetails.DateOfBirth,
                    DepartmentName = selectedCrewDetails.DepartmentName,
                    DepartmentShortCode = selectedCrewDetails.DepartmentShortCode,
                    DepId = selectedCrewDetails.DepId,
                    FirstName = selectedCrewDetails.FirstName,
                    IsObjectivesReviewed = selectedCrewDetails.IsObjectivesReviewed,
                    JoiningBriefingDate = selectedCrewDetails.JoiningBriefingDate,
                    LastAppraisalCahId = selectedCrewDetails.LastAppraisalCahId,
                    LastAppraisalDate = selectedCrewDetails.LastAppraisalDate,
                    LastUpdatedOn = selectedCrewDetails.LastUpdatedOn,
                    MiddleName = selectedCrewDetails.MiddleName,
                    MidTermReviewDate = selectedCrewDetails.MidTermReviewDate,
                    NatId = selectedCrewDetails.NatId,
                    PcnNumber = selectedCrewDetails.PcnNumber,
                    RankDescription = selectedCrewDetails.RankDescription,
                    RankSequenceNumber = selectedCrewDetails.RankSequenceNumber,
                    RankShortCode = selectedCrewDetails.RankShortCode,
                    RnkId = selectedCrewDetails.RnkId,
                    SasId = selectedCrewDetails.SasId,
                    SetId = selectedCrewDetails.SetId,
                    SignOffDate = selectedCrewDetails.SignOffDate,
                    SignOnDate = selectedCrewDetails.SignOnDate,
                    StatusShortCode = selectedCrewDetails.StatusShortCode,
                    SurName = selectedCrewDetails.SurName,
                    TrainingNeeds = selectedCrewDetails.TrainingNeeds
                }, NavigationContext);
                // The copy goes out with no current appraisal id, while the list row still carries
                // its own.
                navigatedValue.CurrentAppraisalCahId = null;
            }
            // Navigation happens only when a row was passed in. The vessel name is null until the
            // header details have loaded.
            if (navigatedValue != null)
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToActiveTraining(NavigationContext, navigatedValue.Entity, VesselSummaryDetails?.VesselDetail != null ? VesselSummaryDetails.VesselDetail.Name : null);
        }

        private void GetJoiningBriefing(AppraisalCrewDetailResponseViewModel appraisal)
        {
            // This screen always opens the joining briefing read-only, with the vessel name taken
            // from the loaded header.
            var parameter = new CrewOnboardParameters
            {
                VesselId = _vesselId,
                VesselName = VesselSummaryDetails?.VesselDetail != null ? VesselSummaryDetails.VesselDetail.Name : null,
                SelectedCrew = appraisal,
                IsViewMode = true
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateToJoiningBriefing(NavigationContext, parameter);
        }

        /// <summary>
        /// Gets the filters.
        /// </summary>
        private void GetFilters()
        {
            // Both buttons are declared before either is built, so each click handler can capture
            // the other. By the time a click runs, both variables hold their buttons.
            MenuItemToggleButton showAll = null;
            MenuItemToggleButton showSelected = null;
            // Show All starts checked and sets ShowSelected to the opposite of its own state, so
            // checking it turns ShowSelected off. Any real change to ShowSelected reloads the list
            // through FetchData.
            showAll = new MenuItemToggleButton("Show All team Member", null, (menuItem, isChecked) =>
            {
                SetActiveInactiveMenu(menuItem, showSelected);
                ShowSelected = !isChecked;
            }) { IsChecked = true, Icon = "AllRiskAssesmentGeometry", DisplaySize = DisplaySize.NoText };

            showSelected = new MenuItemToggleButton("Show Only Selected Team", null, (menuItem, isChecked) =>
            {
                SetActiveInactiveMenu(menuItem, showAll);
                ShowSelected = isChecked;
            }) { Icon = "CheckGeometry", DisplaySize = DisplaySize.NoText };
            _menuItemGroup = new MenuItemGroup("");
            _menuItemGroup.Items.Add(showAll);
            _menuItemGroup.Items.Add(showSelected); 
            // MenuItemGroup has no setter, so its change notification is raised by hand after the
            // backing field is replaced.
            RaisePropertyChanged(() => MenuItemGroup);
        }

        /// <summary>
        /// Keeps the two toggles mutually exclusive: the clicked item's new state wins and the
        /// other item takes the opposite. Clicking Show Only Selected on checks it and unchecks
        /// Show All. Clicking it off checks Show All again.
        /// </summary>
        private void SetActiveInactiveMenu(MenuItem menuItem, MenuItem menu)
        {
            if (menuItem.IsChecked)
            {
                menuItem.Check();
                menu.UnCheck();
            }
            else if (!menuItem.IsChecked)
            {
                menuItem.UnCheck();
                menu.Check();
            }
        }

        /// <summary>
        /// The command parameter arrives untyped, and anything that is not a crew row is ignored.
        /// </summary>
        private void NavigateLastAppraisal(object selectedCrewDetails)
        {
            AppraisalCrewDetailResponseViewModel curAppraisal = null;
            if (selectedCrewDetails != null)
            {
                curAppraisal = selectedCrewDetails as AppraisalCrewDetailResponseViewModel;
            }
            // OnCrewListLoaded sets IsLastAppraisalLink when the row's SetId equals its
            // LastAppraisalSetId. Only such rows open the last appraisal, read through the
            // add/edit view; other rows get a warning instead.
            if (curAppraisal != null && curAppraisal.IsLastAppraisalLink)
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToAddEditAppraisalView(NavigationContext, _vesselId, curAppraisal.Entity, false, true, false, null);
            else if (curAppraisal != null && !curAppraisal.IsLastAppraisalLink)
                VMService.DialogService.AlertOnUI(MessageType.Warning, "You cannot view this appraisal because it is generated in previous service record");
        }

        private void UpdateAppraisalDueDate(AppraisalCrewDetailResponse appraisalDueDate)
        {
            // As with the status update, the crew id is kept so the reloaded list reselects that
            // crew.
            _crwId = appraisalDueDate.CrewId;
            FetchData();
        }
        #endregion

        #region Properties

        public OnboardCrewVesselListingSideViewModel SideFilterView
        {
            get { return _sideFilterView; }
            set { Set(() => SideFilterView, ref _sideFilterView, value); }
        }

        /// <summary>
        /// The selected vessel
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }

        public bool IsVesselSelected
        {
            get { return _isVesselSelected; }
            set { Set(() => IsVesselSelected, ref _isVesselSelected, value); }
        }

        public PerformanceManagementCollectionViewModel CrewListCollection
        {
            get { return _crewListCollection; }
            set { Set(() => CrewListCollection, ref _crewListCollection, value); }
        }

        public bool IsAll
        {
            get { return _isAll; }
            set { if (Set(() => IsAll, ref _isAll, value) && _isInitialLoad && value) { } }
        }

        public bool IsDue
        {
            get { return _isDue; }
            set { if (Set(() => IsDue, ref _isDue, value) && _isInitialLoad && value) { } }
        }

        public bool IsOverDue
        {
            get { return _isOverDue; }
            set { if (Set(() => IsOverDue, ref _isOverDue, value) && _isInitialLoad && value) { } }
        }

        public bool DueInDays
        {
            get { return _dueInDays; }
            set { if (Set(() => DueInDays, ref _dueInDays, value) && _isInitialLoad && value) { } }
        }

        /// <summary>
        /// Get or set the VesselSummaryDetails
        /// </summary>
        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set { Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value); }
        }

        public AppraisalSummaryStatsViewModel AppraisalSummaryStatsCount
        {
            get { return _appraisalSummaryStatsCount; }
            set { Set(() => AppraisalSummaryStatsCount, ref _appraisalSummaryStatsCount, value); }
        }

        public bool IsCrewTeamsStructureAccessible
        {
            get { return _isCrewTeamsStructureAccessible; }
            set { Set(() => IsCrewTeamsStructureAccessible, ref _isCrewTeamsStructureAccessible, value); }
        }

        public VesselCrewTeamHierarchyResponseViewModel SelectedTeam
        {
            get
            {
                return _selectedTeam;
            }
            set
            {
                // Only a real change to a non-null team reloads the list; assigning null or the
                // same team leaves it as it is. SetSelectedCrewTeamItem and
                // SetSelectedDefaultTeamItem rely on this to start a fetch when they pick a team.
                if (Set(() => SelectedTeam, ref _selectedTeam, value))
                {
                    if (SelectedTeam != null)
                        OnSelectedTeamChange();
                }
            }
        }

        public SpecialisedObservableCollection<AppraisalPerformanceSummaryFilter> DueLookup
        {
            get { return _dueLookup; }
            set { Set(() => DueLookup, ref _dueLookup, value); }
        }


        public SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel> CrewTeamList
        {
            get { return _crewTeamLists; }
            set { Set(() => CrewTeamList, ref _crewTeamLists, value); }
        }
        private bool _isExpanded = false;
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                // Expanding or collapsing applies to every node of the team tree, at every depth,
                // and only when the value actually changes.
                if (Set(() => IsExpanded, ref _isExpanded, value))
                {
                    if (CrewTeamList != null && CrewTeamList.Any())
                        AutoExpandCollapseSections(CrewTeamList.ToList(), value);
                }
            }
        }

        public bool ShowFilter
        {
            get
            {
                return _showFilter;
            }
            set
            {
                Set(() => ShowFilter, ref _showFilter, value);
            }
        }

        public string SelectedTeamName
        {
            get { return _selectedTeamName; }
            set { Set(() => SelectedTeamName, ref _selectedTeamName, value); }
        }

        public bool ShowSelected
        {
            get
            {
                return _showSelected;
            }
            set
            {
                // Only a real change reloads the list. The toggle buttons built in GetFilters
                // drive this value.
                if (Set(() => ShowSelected, ref _showSelected, value))
                    FetchData();
            }
        }
        private bool _isSystemAreaTreeOpen = true;

        public bool IsSystemAreaTreeOpen
        {
            get
            {
                return _isSystemAreaTreeOpen;
            }
            set
            {
                Set(() => IsSystemAreaTreeOpen, ref _isSystemAreaTreeOpen, value);
            }
        }

        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// Read-only. GetFilters builds the group when team structure applies, and
        /// GetConfigurationDetails discards it otherwise.
        /// </summary>
        public MenuItemGroup MenuItemGroup
        {
            get
            {
                return _menuItemGroup;
            }
        }

        public bool IsEnableMidTermFeedbackColumn
        {
            get { return _isEnableMidTermFeedbackColumn; }
            set { Set(() => IsEnableMidTermFeedbackColumn, ref _isEnableMidTermFeedbackColumn, value); }
        }

        /// <summary>
        /// Always the upper-cased form of MidTermFeedbackButtonName. Wherever the button name is
        /// set, both are written through their backing fields and notified together, so they stay
        /// in step.
        /// </summary>
        public string MidTermFeedbackColumnName
        {
            get { return _midTermFeedbackColumnName; }
            set { Set(() => MidTermFeedbackColumnName, ref _midTermFeedbackColumnName, value); }
        }

        public string MidTermFeedbackButtonName
        {
            get { return _midTermFeedBackButtonName; }
            set { Set(() => MidTermFeedbackButtonName, ref _midTermFeedBackButtonName, value); }
        }

        /// <summary>
        /// Fixed offset in days from sign-on, used by OnCrewListLoaded when a row has no mid-term
        /// review date. Null makes the fallback use half the service span instead.
        /// </summary>
        public int? MidTermCalculationDays
        {
            get { return _midTermCalculationDays; }
            set { Set(() => MidTermCalculationDays, ref _midTermCalculationDays, value); }
        }

        public bool IsEnableSignOnMeetingColumn
        {
            get { return _isEnableSignOnMeetingColumn; }
            set { Set(() => IsEnableSignOnMeetingColumn, ref _isEnableSignOnMeetingColumn, value); }
        }

        public bool IsNextAppraisalEnable
        {
            get { return _isNextAppraisalEnable; }
            set { Set(() => IsNextAppraisalEnable, ref _isNextAppraisalEnable, value); }
        }

        public bool IsEnableActiveOBJ
        {
            get { return _isEnableActiveOBJ; }
            set { Set(() => IsEnableActiveOBJ, ref _isEnableActiveOBJ, value); }
        }
        #endregion

        #region Properties - Commands

        /// <summary>
        /// Get or set the NavigateActiveObjectiveCommand
        /// </summary>
        public RelayCommand<AppraisalCrewDetailResponseViewModel> NavigateActiveObjectiveCommand
        {
            // Each command is created on first read and cached in its field, so bindings keep
            // getting the same instance.
            get { return _navigateActiveObjectiveCommand ?? (_navigateActiveObjectiveCommand = new RelayCommand<AppraisalCrewDetailResponseViewModel>(GetActiveObjective)); }
        }

        /// <summary>
        /// Gets the active training command.
        /// </summary>
        public RelayCommand<AppraisalCrewDetailResponseViewModel> NavigateActiveTrainingCommand
        {
            get { return _navigateActiveTrainingCommand ?? (_navigateActiveTrainingCommand = new RelayCommand<AppraisalCrewDetailResponseViewModel>(GetActiveTraining)); }
        }

        public RelayCommand<AppraisalCrewDetailResponseViewModel> NavigateToViewJoiningBriefingCommand
        {
            get { return _navigateToViewJoiningBriefingCommand ?? (_navigateToViewJoiningBriefingCommand = new RelayCommand<AppraisalCrewDetailResponseViewModel>(GetJoiningBriefing)); }
        }

        public RelayCommand<object> LastAppraisalFormCommand
        {
            get
            {
                return _lastAppraisalFormCommand ??
                       (_lastAppraisalFormCommand = new RelayCommand<object>(NavigateLastAppraisal));
            }
        }

        public RelayCommand<AppraisalCrewDetailResponseViewModel> NavigateToCrewDetailsCommand
        {
            get { return _navigateToCrewDetailsCommand ?? (_navigateToCrewDetailsCommand = new RelayCommand<AppraisalCrewDetailResponseViewModel>(NavigateToCrewDetails)); }
        }

        public RelayCommand NavigateResponsibilityCommand { get { return _navigateResponsibilityCommand ?? (_navigateResponsibilityCommand = new RelayCommand(NavigateResponsibility)); } }

        /// <summary>
        /// The stats commands set a filter text on the list's request and refresh only the list.
        /// Unlike RefreshCommand, they do not reload configuration or teams.
        /// </summary>
        public RelayCommand AllCommand { get { return _allCommand ?? (_allCommand = new RelayCommand(AllFilter)); } }

        public RelayCommand OverdueCommand { get { return _overdueCommand ?? (_overdueCommand = new RelayCommand(OverdueFilter)); } }

        public RelayCommand DueCommand { get { return _dueCommand ?? (_dueCommand = new RelayCommand(DueFilter)); } }

        public RelayCommand DueInDaysCommand { get { return _dueInDaysCommand ?? (_dueInDaysCommand = new RelayCommand(DueInDaysFilter)); } }

        public RelayCommand AwaitingApprovalCommand { get { return _awaitingApprovalCommand ?? (_awaitingApprovalCommand = new RelayCommand(AwaitingApprovalFilter)); } }

        public RelayCommand AwaitingSignOffCommand { get { return _awaitingSignOffCommand ?? (_awaitingSignOffCommand = new RelayCommand(AwaitingSignOffFilter)); } }

        public RelayCommand RefreshCommand
        {
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshList)); }
        }
        #endregion

        #region Overrides

        public override async Task RefreshAsync(object parameter)
        {
            // reset data
            MidTermCalculationDays = null;
            // The button name is written to its backing field and notified by hand, and the column
            // name is derived from it, so the two always match. A vessel's own text replaces it
            // later in GetConfigurationDetails.
            _midTermFeedBackButtonName = "Mid-Term Feedback";
            RaisePropertyChanged(() => MidTermFeedbackButtonName);
            _midTermFeedbackColumnName = MidTermFeedbackButtonName.ToUpper();
            RaisePropertyChanged(() => MidTermFeedbackColumnName);
            // These switches start off on each refresh. Only the vessel's attributes in
            // GetConfigurationDetails turn them back on.
            IsSystemAreaTreeOpen = true;
            IsCrewTeamsStructureAccessible = false;
            IsEnableMidTermFeedbackColumn = false;
            IsEnableSignOnMeetingColumn = false;
            IsNextAppraisalEnable = false;
            IsEnableActiveOBJ = false;

            // The permission result is later handed to the list through SetParameters in
            // FetchData.
            _isLoginByMaster = VMService.ModuleService.GetSecurityKey("OnboardCrewing", "035FF9FD-8FD7-4FD1-8204-0699AF4E3033").Permission == true;
            // The current user must be loaded before the appraisee list, because
            // GetCrewAppraiseeList skips its call when there is no user SvlId.
            await GetCurrentUserAsync();

            CrewOnboardParameters selectedVessel = null;

            // Two parameter shapes supply a vessel id. Any other parameter, or null, leaves the
            // vessel id from the previous refresh in place.
            if (parameter is CrewOnboardParameters)
            {
                selectedVessel = parameter as CrewOnboardParameters;
            }
            else if (parameter is OnboardCrewingStartParameter)
            {
                var param = parameter as OnboardCrewingStartParameter;
                if (param != null)
                    selectedVessel = new CrewOnboardParameters
                    {
                        VesselId = param.VesselId
                    };
            }

            if (selectedVessel != null)
            {
                _vesselId = selectedVessel.VesselId;
            }

            // The list view model is created once and reused across refreshes. The vessel name
            // passed here is often still null; FetchData later passes the loaded name through
            // SetParameters.
            if (CrewListCollection == null)
            {
                CrewListCollection = new PerformanceManagementCollectionViewModel(NavigationContext,
                    _vesselId, VesselSummaryDetails?.VesselDetail != null ? VesselSummaryDetails.VesselDetail.Name : null);
                // When the list finishes loading it calls OnCrewListLoaded, which fills in the
                // derived row values.
                CrewListCollection.OnRefreshComplete = OnCrewListLoaded;
            }


            // The side filter and the apply handler attached below are created only on the first
            // refresh, so the handler is attached once.
            if (SideFilterView == null)
            {
                {
                    SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext, true);

                    // In vessel view, the module's current vessel overrides any id taken from the
                    // parameter, as long as that vessel has a non-blank id.
                    if (IsVesselView)
                    {
                        IsVesselSelected = true;
                        if (VMService.ModuleService.VesselDetails != null &&
                            !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                        {
                            _vesselId = VMService.ModuleService.VesselDetails.VesselId;
                        }
                    }
                    else
                    {
                        // With a parameter, the vessel came from navigation. The vessel list panel
                        // is closed and the vessel is treated as selected.
                        if (parameter != null)
                        {
                            SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext, true);
                            SideFilterView.IsVesselsOpen = false;
                            IsVesselSelected = true;
                            _vesselId = selectedVessel.VesselId;
                        }
                        else
                        {
                            // Without a parameter no vessel is chosen yet, so a placeholder entry
                            // labelled Responsibilities is shown.
                            SelectedVessel = new UserMenuItem
                            {
                                UserMenuItemType = UserMenuItemType.VesselCrewTeams,
                                DisplayText = "Responsibilities"
                            };
                        }
                        // Runs when the user applies the side filter. It works out the selected
                        // vessel, clears the team state and repeats the loading chain for that
                        // vessel.
                        SideFilterView.ApplyFilterAction += async () =>
                        {
                            if (null != SideFilterView)
                            {
                                // First case: a tree entry is selected that is not an office,
                                // root, fleet or list node. A vessel chosen in the lookup still
                                // takes precedence. Otherwise the tree entry is used, and it
                                // counts as a vessel only if its type is Vessel.
                                if (SideFilterView.Vessels != null && SideFilterView.Vessels.SelectedItem != null &&
                                    SideFilterView.Vessels.SelectedItem.Entity != null &&
                                    !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Office) &&
                                    !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.RootFolder) &&
                                    !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.VesselFleet) &&
                                    !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.VesselList))
                                {
                                    SideFilterView.IsVesselsOpen = false;

                                    if (SideFilterView.VesselLookup.SelectedItem != null)
                                    {
                                        SelectedVessel = new UserMenuItem
                                        {
                                            DisplayText = SideFilterView.VesselLookup.SelectedItem.Entity.VesselName + " - " +
                                                          SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                                            Identifier = SideFilterView.VesselLookup.SelectedItem.Entity.VesselId,
                                            UserMenuItemType = UserMenuItemType.Vessel
                                        };
                                        IsVesselSelected = true;
                                    }
                                    else
                                    {
                                        SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                    }
                                }
                                else if (SideFilterView.Vessels != null && SideFilterView.VesselLookup != null && SideFilterView.VesselLookup.SelectedItem != null)
                                {
                                    // Second case: there is no qualifying tree entry, but a vessel
                                    // is chosen in the lookup. The panel closes and the lookup
                                    // vessel is used.
                                    SideFilterView.IsVesselsOpen = false;
                                    if (SideFilterView.VesselLookup.SelectedItem != null)
                                    {
                                        SelectedVessel = new UserMenuItem
                                        {
                                            DisplayText = SideFilterView.VesselLookup.SelectedItem.Entity.VesselName + " - " +
                                                          SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                                            Identifier = SideFilterView.VesselLookup.SelectedItem.Entity.VesselId,
                                            UserMenuItemType = UserMenuItemType.Vessel
                                        };
                                        IsVesselSelected = true;
                                    }
                                    else
                                    {
                                        SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                    }
                                }
                                else
                                {
                                    // clear header 
                                    VesselSummaryDetails = null;
                                    // Third case: nothing usable is selected. The header is
                                    // cleared, and the tree entry, whatever its type, supplies the
                                    // vessel id.
                                    if (SideFilterView.Vessels != null && SideFilterView.Vessels.SelectedItem != null)
                                    {
                                        SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                        _vesselId = SelectedVessel.Identifier;
                                    }
                                }
                                // Any entry with a non-blank identifier becomes the vessel id;
                                // otherwise the previous id is kept.
                                if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
                                {
                                    _vesselId = SelectedVessel.Identifier;
                                }
                                // clear team list and appraisee list
                                _crewAppraiseeList = null;
                                // Clearing these makes the appraisee list and the default team be
                                // worked out again for the new vessel rather than carried over.
                                _selectedDefaultTeamId = null;

                                // Unlike RefreshAsync, the handler keeps the current cancellation
                                // token instead of creating a new one.
                                if (!string.IsNullOrWhiteSpace(_vesselId))
                                {
                                    // fetch vessel header information
                                    await
                                        Task.WhenAll(GetVesselHeaderDetailAsync(), GetConfigurationDetails(GetCurrentCancellationToken()));
                                }

                                // IsCrewTeamsStructureAccessible was just set from this vessel's
                                // attributes. The appraisee list must load before the hierarchy,
                                // because SetTeamHierarchy uses it to enable teams and to pick the
                                // default team.
                                if (IsCrewTeamsStructureAccessible)
                                {
                                    await GetCrewAppraiseeList(GetCurrentCancellationToken());
                                    await GetCrewTeamHierarchy(GetCurrentCancellationToken());
                                }

                                // Picking a team during the hierarchy load can already start a
                                // fetch through the SelectedTeam setter. This call always fetches
                                // as well.
                                await FetchData();
                            }
                        };
                    }
                }
            }
            // A fresh token is made for this refresh and shared by all of its service calls below.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // The team defaults are cleared so that GetCrewAppraiseeList decides them again.
            _selectedDefaultTeamId = null;
            _crewAppraiseeList = null;
            // Header and configuration load in parallel, and both finish before the team steps.
            // That way VesselName is set before SetTeamHierarchy names the root node after it.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // fetch vessel header information
                await
                    Task.WhenAll(GetVesselHeaderDetailAsync(), GetConfigurationDetails(cancelToken));
            }

            if (IsCrewTeamsStructureAccessible)
            {
                await GetCrewAppraiseeList(cancelToken);
                await GetCrewTeamHierarchy(cancelToken);
            }
            // When team structure applies and a team is selected, the fetch is left to the
            // SelectedTeam setter, which starts one when the hierarchy picks a different team.
            if (IsCrewTeamsStructureAccessible == false || SelectedTeam == null)
                await FetchData();
        }

        /// <summary>
        /// Exactly one of the four flags ends up true. The awaiting approval and sign-off filters
        /// never come through here, so they leave the flags untouched.
        /// </summary>
        private void SelectedDueChanged(AppraisalPerformanceSummaryFilter selectedDue)
        {
            IsAll = selectedDue == AppraisalPerformanceSummaryFilter.All;
            IsDue = selectedDue == AppraisalPerformanceSummaryFilter.due;
            DueInDays = selectedDue == AppraisalPerformanceSummaryFilter.Queued;
            IsOverDue = selectedDue == AppraisalPerformanceSummaryFilter.Over_Due;
            if (null != CrewListCollection)
            {
                // The filter's description becomes the request's filter text, and the list is
                // cleared and refreshed with it. FetchData puts the filter back to All on its next
                // run.
                CrewListCollection.AppraisalRequest.FilterText = selectedDue.GetDescription();
                if (CrewListCollection.Any())
                {
                    CrewListCollection.Clear();
                }
                CrewListCollection.Refresh();
            }
        }

        #endregion

        #region Private Methods


        /// <summary>
        /// The server's team list gets an extra "Unassigned Crew" entry with CthId "Unassigned",
        /// which FetchData and OnCrewListLoaded look for. A cancelled call leaves the tree as it is.
        /// </summary>
        private async Task GetCrewTeamHierarchy(CancellationToken cancelToken)
        {
            AddIsBusy();
            List<VesselCrewTeamHierarchyResponse> teams = null;
            var request = new VesselCrewTeamHierarchyRequest
            {
                VesselId = _vesselId
            };
            try
            {
                // With no vessel id, no call is made and SetTeamHierarchy receives null, which
                // gives an empty tree.
                if (_vesselId != null)
                {
                    teams = await VMService.DataService.VesselOnboardCrewService.GetVesselCrewTeamHierarchy(request, cancelToken);
                    if (cancelToken.IsCancellationRequested)
                        return;
                    var item = new VesselCrewTeamHierarchyResponse
                    {
                        TeamName = "Unassigned Crew",
                        CthId = "Unassigned"
                    };
                    // The pseudo team is appended after the server's teams, so it becomes the last
                    // child of the root.
                    teams.Add(item);
                }

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            SetTeamHierarchy(teams);
        }
        private async Task GetCrewAppraiseeList(CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                // Without a loaded user or its SvlId, the call is skipped and the list keeps
                // whatever value the caller left. Both callers set it to null first.
                if (CurrentUser != null && !string.IsNullOrWhiteSpace(CurrentUser.SvlId))
                {
                    var request = new VesselCrewTeamHierarchyRequest
                    {
                        VesselId = _vesselId,
                        SvlId = CurrentUser.SvlId,
                        CrewId = CurrentUser.CrewId,
                        SetId = CurrentUser.SetId
                    };
                    _crewAppraiseeList = await VMService.DataService.VesselOnboardCrewService.GetResponsibilityDetailsBasedOnSvlId(request, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // The default team is the CthId of the first entry where the user is sign-off,
            // approver or appraiser. With no such entry it stays null, and SetSelectedCrewTeam
            // falls back to the first selectable node.
            if (_crewAppraiseeList != null && _crewAppraiseeList.Any(x => x.IsSignOff || x.IsApprover || x.IsAppraiser))
                _selectedDefaultTeamId = _crewAppraiseeList.FirstOrDefault(x => x.IsSignOff || x.IsApprover || x.IsAppraiser).CthId;
        }

        /// <summary>
        /// Builds a tree with a single root named after the vessel. Every server team, plus the
        /// pseudo team, becomes a flat child of that root. A null or empty team list gives an empty
        /// tree.
        /// </summary>
        private void SetTeamHierarchy(List<VesselCrewTeamHierarchyResponse> teams)
        {
            if (teams != null && teams.Any())
            {
                CrewTeamList = new SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel>();
                var childTeam = new SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel>(NavigationContext, teams.Select(x => new VesselCrewTeamHierarchyResponseViewModel(x, NavigationContext, false)
                {
                    TeamName = x.TeamName
                }));
                if (childTeam != null && childTeam.Any())
                {
                    // Each child sets its own selectability from the appraisee list through
                    // SetSelectionEnable.
                    childTeam.ToList().ForEach(x => x.SetSelectionEnable(_crewAppraiseeList, false));
                }
                // The root has only a name, so its CthId and ParentCthId stay unset. FetchData
                // recognises it by a null ParentCthId and a name equal to VesselName.
                var team = new VesselCrewTeamHierarchyResponse
                {
                    TeamName = VesselName
                };
                // In the office-user view the root cannot be selected, so the default selection
                // falls to the first selectable child.
                var parentItem = new VesselCrewTeamHierarchyResponseViewModel(team, NavigationContext, false)
                {
                    ChildDetail = new SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel>(NavigationContext, childTeam),
                    IsSelectionEnable = IsVesselOfficeUserView ? false : true
                };

                CrewTeamList.Add(parentItem);

            }
            else
            {
                CrewTeamList = new SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel>(NavigationContext);
            }

            if (CrewTeamList != null)
            {
                SetSelectedCrewTeam();
            }
        }

        /// <summary>
        /// With a default team id, the tree is searched for that CthId; otherwise the first
        /// selectable node is taken. The found flag stops the search at the first match across the
        /// root list.
        /// </summary>
        private void SetSelectedCrewTeam()
        {
            if (!string.IsNullOrWhiteSpace(_selectedDefaultTeamId))
            {
                bool found = false;
                foreach (var item in CrewTeamList)
                {
                    if (found == false)
                    {
                        found = SetSelectedCrewTeamItem(item);
                    }
                }
            }
            else
            {
                bool found = false;
                foreach (var item in CrewTeamList)
                {
                    if (found == false)
                    {
                        found = SetSelectedDefaultTeamItem(item);

                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search for the first node whose IsSelectionEnable is true. A found result
        /// passes upward, so the chosen node and each of its ancestors are expanded. Example: a
        /// disabled root has children A (disabled) and B (enabled); A is skipped, B is selected,
        /// and both B and the root expand.
        /// </summary>
        private bool SetSelectedDefaultTeamItem(VesselCrewTeamHierarchyResponseViewModel item)
        {
            bool isFound = false;
            if (item.IsSelectionEnable == true)
            {
                SelectedTeam = item;
                isFound = true;
            }
            else
            {
                if (item.ChildDetail != null && item.ChildDetail.Any())
                {
                    foreach (var child in item.ChildDetail)
                    {
                        if (isFound == false)
                        {
                            isFound = SetSelectedDefaultTeamItem(child);
                        }
                    }
                }
            }
            if (isFound)
            {
                item.IsExpanded = true;
            }
            return isFound;
        }

        /// <summary>
        /// Same walk as SetSelectedDefaultTeamItem, but matching CthId against the default team id.
        /// The root's CthId is unset, so a non-blank id never matches the root itself. When no node
        /// matches, SelectedTeam keeps its previous value.
        /// </summary>
        private bool SetSelectedCrewTeamItem(VesselCrewTeamHierarchyResponseViewModel item)
        {
            bool isFound = false;
            if (item.CthId == _selectedDefaultTeamId)
            {
                SelectedTeam = item;
                isFound = true;
            }
            else
            {
                if (item.ChildDetail != null && item.ChildDetail.Any())
                {
                    foreach (var child in item.ChildDetail)
                    {
                        if (isFound == false)
                        {
                            isFound = SetSelectedCrewTeamItem(child);
                        }
                    }
                }
            }
            if (isFound)
            {
                item.IsExpanded = true;
            }
            return isFound;
        }
        /// <summary>
        /// The switches are reset first. A vessel lacking an attribute, or a failed or cancelled
        /// call, therefore ends with every switch off and the default button text.
        /// </summary>
        private async Task GetConfigurationDetails(CancellationToken token)
        {
            // reset data
            MidTermCalculationDays = null;
            _midTermFeedBackButtonName = "Mid-Term Feedback";
            RaisePropertyChanged(() => MidTermFeedbackButtonName);
            _midTermFeedbackColumnName = MidTermFeedbackButtonName.ToUpper();
            RaisePropertyChanged(() => MidTermFeedbackColumnName);
            IsCrewTeamsStructureAccessible = false;
            IsEnableMidTermFeedbackColumn = false;
            IsEnableSignOnMeetingColumn = false;
            IsNextAppraisalEnable = false;
            IsEnableActiveOBJ = false;

            List<VesselSpecificAttribute> result = null;
            // Only these six attribute types are requested, and each is matched back by its lookup
            // code below.
            var request = new List<VesselSpecificAttributeType>
                {
                    VesselSpecificAttributeType.CrewPlanPriorToJoiningDays,
                    VesselSpecificAttributeType.ShowCrewJoiningDays,
                    VesselSpecificAttributeType.EnableMidTermFeedback,
                    VesselSpecificAttributeType.EnableCrewSignOnMeeting,
                    VesselSpecificAttributeType.EnableActiveObjective,
                    VesselSpecificAttributeType.EnableNextAppraisalProcess
                };
            AddIsBusy();
            try
            {
                result = await
                    VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(
                        new GetVesselSpecificAttributesRequest
                        {
                            VesselId = _vesselId,
                            AttributeType = request,
                        }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // For each attribute, the first result whose lookup code equals the type's key value
            // is used. A missing ValueBit counts as false.
            if (result != null && result.Any())
            {
                if (result.Any(x => x.VlkIdLookupCode == VesselSpecificAttributeType.ShowCrewJoiningDays.GetKeyValue()))
                {
                    var joiningValue = result.Where(x => x.VlkIdLookupCode == VesselSpecificAttributeType.ShowCrewJoiningDays.GetKeyValue()).FirstOrDefault();
                    if (joiningValue != null && joiningValue.AttributeDetail != null)
                    {
                        // The joining briefing offset is not part of the reset above, so it
                        // changes only when the vessel returns this attribute.
                        _joiningBriefingDateConfigurationValue = joiningValue.AttributeDetail.AttributeIntValue;
                    }
                }

                if (result != null && result.Any())
                {
                    if (result.Any(x => x.VlkIdLookupCode == VesselSpecificAttributeType.CrewPlanPriorToJoiningDays.GetKeyValue()))
                    {
                        var manageCrew = result.Where(x => x.VlkIdLookupCode == VesselSpecificAttributeType.CrewPlanPriorToJoiningDays.GetKeyValue()).FirstOrDefault();
                        // The team-structure switch is read from the bit of the
                        // CrewPlanPriorToJoiningDays attribute.
                        IsCrewTeamsStructureAccessible = manageCrew != null && manageCrew.ValueBit.HasValue ? manageCrew.ValueBit.Value : false;
                    }
                    if (result.Any(x => x.VlkIdLookupCode == VesselSpecificAttributeType.EnableMidTermFeedback.GetKeyValue()))
                    {
                        var manageCrew = result.Where(x => x.VlkIdLookupCode == VesselSpecificAttributeType.EnableMidTermFeedback.GetKeyValue()).FirstOrDefault();
                        IsEnableMidTermFeedbackColumn = manageCrew != null && manageCrew.ValueBit.HasValue ? manageCrew.ValueBit.Value : false;
                        // The attribute's text, when not blank, renames the mid-term button and,
                        // upper-cased, its column. Its integer value becomes
                        // MidTermCalculationDays for the mid-term date fallback in
                        // OnCrewListLoaded.
                        _midTermFeedBackButtonName = manageCrew != null && manageCrew.AttributeDetail != null && string.IsNullOrWhiteSpace(manageCrew.AttributeDetail.AttributeValue) == false ? manageCrew.AttributeDetail.AttributeValue : "Mid-Term Feedback";
                        MidTermCalculationDays = manageCrew == null ? null : manageCrew.ValueInt;
                        RaisePropertyChanged(() => MidTermFeedbackButtonName);
                        _midTermFeedbackColumnName = MidTermFeedbackButtonName.ToUpper();
                        RaisePropertyChanged(() => MidTermFeedbackColumnName);
                    }
                    if (result.Any(x => x.VlkIdLookupCode == VesselSpecificAttributeType.EnableCrewSignOnMeeting.GetKeyValue()))
                    {
                        var manageCrew = result.Where(x => x.VlkIdLookupCode == VesselSpecificAttributeType.EnableCrewSignOnMeeting.GetKeyValue()).FirstOrDefault();
                        IsEnableSignOnMeetingColumn = manageCrew != null && manageCrew.ValueBit.HasValue ? manageCrew.ValueBit.Value : false;
                    }
                    if (result.Any(x => x.VlkIdLookupCode == VesselSpecificAttributeType.EnableActiveObjective.GetKeyValue()))
                    {
                        var manageCrew = result.Where(x => x.VlkIdLookupCode == VesselSpecificAttributeType.EnableActiveObjective.GetKeyValue()).FirstOrDefault();
                        IsEnableActiveOBJ = manageCrew != null && manageCrew.ValueBit.HasValue ? manageCrew.ValueBit.Value : false;
                    }
                    if (result.Any(x => x.VlkIdLookupCode == VesselSpecificAttributeType.EnableNextAppraisalProcess.GetKeyValue()))
                    {
                        var manageCrew = result.Where(x => x.VlkIdLookupCode == VesselSpecificAttributeType.EnableNextAppraisalProcess.GetKeyValue()).FirstOrDefault();
                        IsNextAppraisalEnable = manageCrew != null && manageCrew.ValueBit.HasValue ? manageCrew.ValueBit.Value : false;
                    }
                }
            }
            // The switches are copied into the list before InitialiseContextMenu, so the context
            // menu is built from this vessel's values.
            if (CrewListCollection != null)
            {
                CrewListCollection.IsEnableMidTermFeedbackColumn = IsEnableMidTermFeedbackColumn;
                CrewListCollection.MidTermFeedbackColumnName = MidTermFeedbackButtonName;
                CrewListCollection.IsEnableSignOnMeetingColumn = IsEnableSignOnMeetingColumn;
                CrewListCollection.IsEnableActiveOBJ = IsEnableActiveOBJ;
                CrewListCollection.InitialiseContextMenu();
            }
            // The team filter menu exists only with team structure. Otherwise any earlier group is
            // cleaned up and dropped.
            if (IsCrewTeamsStructureAccessible)
            {
                GetFilters();
            }
            else
            {
                if (_menuItemGroup != null)
                    _menuItemGroup.Cleanup();
                _menuItemGroup = null;
            }
        }

        /// <summary>
        /// A RelayCommand cannot await, so the refresh task is started and not awaited.
        /// </summary>
        private void RefreshList()
        {
            RefreshListAsync();
        }

        /// <summary>
        /// Repeats the configuration, appraisee and hierarchy steps of RefreshAsync using the
        /// current token, but does not reload the vessel header.
        /// </summary>
        private async Task RefreshListAsync()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                await GetConfigurationDetails(GetCurrentCancellationToken());
            }
            if (IsCrewTeamsStructureAccessible)
            {
                await GetCrewAppraiseeList(GetCurrentCancellationToken());
                await GetCrewTeamHierarchy(GetCurrentCancellationToken());
            }
            await FetchData();
        }

        /// <summary>
        /// The awaiting approval and sign-off filters set no flag. They only change the request's
        /// filter text.
        /// </summary>
        private void AwaitingSignOffFilter()
        {
            RefreshCrewBasedOnStats(AppraisalPerformanceSummaryFilter.AwaitingSignOff);
        }

        private void AwaitingApprovalFilter()
        {
            RefreshCrewBasedOnStats(AppraisalPerformanceSummaryFilter.AwaitingApproval);
        }

        /// <summary>
        /// Gets the crews who is due in days.
        /// </summary>
        private void DueInDaysFilter()
        {
            // Each of these filters sets its own flag and leaves the others as they are; only
            // SelectedDueChanged clears them.
            DueInDays = true;
            RefreshCrewBasedOnStats(AppraisalPerformanceSummaryFilter.Queued);
        }

        /// <summary>
        /// Gets the crews who is under appraised
        /// </summary>
        private void DueFilter()
        {
            IsDue = true;
            RefreshCrewBasedOnStats(AppraisalPerformanceSummaryFilter.due);
        }

        /// <summary>
        /// Gets the crews who is over due
        /// </summary>
        private void OverdueFilter()
        {
            IsOverDue = true;
            RefreshCrewBasedOnStats(AppraisalPerformanceSummaryFilter.Over_Due);
        }

        private void AllFilter()
        {
            IsAll = true;
            RefreshCrewBasedOnStats(AppraisalPerformanceSummaryFilter.All);
        }

        /// <summary>
        /// Changes only the filter text and refreshes the list. The vessel and team fields of the
        /// request stay as FetchData last set them. When the list has no request, it refreshes with
        /// its current filter.
        /// </summary>
        private void RefreshCrewBasedOnStats(AppraisalPerformanceSummaryFilter filterText)
        {
            if (CrewListCollection != null)
            {
                if (CrewListCollection.AppraisalRequest != null)
                {
                    CrewListCollection.AppraisalRequest.FilterText = filterText.GetDescription();
                }
                if (CrewListCollection.Any())
                {
                    CrewListCollection.Clear();
                }
                CrewListCollection.Refresh();
            }
        }

        /// <summary>
        /// The message's boolean payload is ignored; any such message reloads the list.
        /// </summary>
        private void RefreshListing(bool obj)
        {
            FetchData();
        }

        /// <summary>
        /// Nagivate to respomsibility
        /// </summary>
        private void NavigateResponsibility()
        {
            // The dialog receives the current vessel id and the selected team's CthId.
            VMService.ModuleNavigationService.OnboardCrewing.NavigateViewTeamResponsibilityDialog(NavigationContext, new OnboardCrewingStartParameter
            {
                VesselId = _vesselId,
                SelectedId = SelectedTeam.CthId
            });
        }
        #endregion
        /// <summary>
        /// Fetch the Crew for current vessel
        /// </summary>
        private async Task FetchData()
        {
            // The old rows are cleaned up before they are removed, the stats are dropped, and the
            // filter lookup goes back to its first entry, All.
            if (CrewListCollection != null)
            {
                if (CrewListCollection.Any())
                {
                    CrewListCollection.CleanupItems();
                    CrewListCollection.Clear();
                }
                if (AppraisalSummaryStatsCount != null)
                {
                    AppraisalSummaryStatsCount = null;
                }
                if (DueLookup != null)
                {
                    DueLookup.SelectedItem = DueLookup.FirstOrDefault();
                    // The field is written directly and notified by hand, so the IsAll setter does
                    // not run.
                    _isAll = true;
                    RaisePropertyChanged(() => IsAll);
                }
            }

            // Without a vessel id nothing is requested, and the list stays empty.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // _isInitialLoad stays false until OnCrewListLoaded finishes processing the rows.
                _isInitialLoad = false;

                // Each fetch gets its own fresh token, shared by the rank lookup and the stats
                // call.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                // The rank lookup is loaded only in the office-user view; otherwise the list gets
                // no rank list.
                if (IsVesselOfficeUserView)
                    await GetRankDetailNotApplicableForAppraisal(cancelToken);
                else
                {
                    if (CrewListCollection != null) CrewListCollection.RankNotApplicableForAppraisal = null;
                }

                if (CrewListCollection != null)
                {
                    CrewListCollection.IsCrewTeamsStructureAccessible = IsCrewTeamsStructureAccessible;
                    CrewListCollection.CrewAppraiseeList = _crewAppraiseeList;
                    CrewListCollection.SetParameters(_vesselId,
                        VesselSummaryDetails?.VesselDetail != null ? VesselSummaryDetails.VesselDetail.Name : null,
                        _isLoginByMaster, CurrentUser);
                    if (CrewListCollection.AppraisalRequest != null)
                    {
                        CrewListCollection.AppraisalRequest.VesId = _vesselId;
                        // Every fetch starts from the All filter, whatever stats filter was active
                        // before.
                        CrewListCollection.AppraisalRequest.FilterText =
                            AppraisalPerformanceSummaryFilter.All.GetDescription();
                        CrewListCollection.AppraisalRequest.IsCrewStructureApplicable = IsCrewTeamsStructureAccessible;
                        if (SelectedTeam != null && IsCrewTeamsStructureAccessible)
                        {
                            CrewListCollection.AppraisalRequest.CthId = SelectedTeam.CthId;
                            CrewListCollection.AppraisalRequest.IsShowSelectedTeam = ShowSelected;
                            // The vessel root built by SetTeamHierarchy is the node with no parent
                            // id and the vessel's name. Selecting it sets the parent-node flag on
                            // the request.
                            if (SelectedTeam.ParentCthId == null && SelectedTeam.TeamName == VesselName)
                            {
                                CrewListCollection.AppraisalRequest.IsParentNodeSelected = true;
                            }
                            else
                            {
                                CrewListCollection.AppraisalRequest.IsParentNodeSelected = false;
                            }
                            // The pseudo team added by GetCrewTeamHierarchy asks for crew who have
                            // no team.
                            CrewListCollection.AppraisalRequest.IsShowUnassignedCrew = SelectedTeam.CthId == "Unassigned";
                        }
                    }
                    CrewListCollection.JoiningBriefingDateConfigurationValue = _joiningBriefingDateConfigurationValue;
                    if (CrewListCollection != null && CrewListCollection.Any())
                    {
                        CrewListCollection.Clear();
                    }
                    // Stats load before the list refresh, and the refresh then ends in
                    // OnCrewListLoaded.
                    await GetAppraisalStats(CrewListCollection.AppraisalRequest, cancelToken);
                    CrewListCollection.Refresh();
                    CrewListCollection.IsRaiseCommand += RaiseCommandChanges;
                }
            }
        }

        /// <summary>
        /// Loads the AppraisableRanks lookup. GetActiveObjective matches its descriptions against a
        /// row's RnkId, and the list receives the same entries. A cancelled call keeps the field's
        /// previous value.
        /// </summary>
        private async Task GetRankDetailNotApplicableForAppraisal(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _rankNotApplicableForAppraisal = await VMService.DataService.CrewOnboardAPI.GetAppraisalAttributeLookup(AppraisalAttributeLookupCode.AppraisableRanks,
                    token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (_rankNotApplicableForAppraisal != null && _rankNotApplicableForAppraisal.Any() && CrewListCollection != null)
            {
                if (CrewListCollection.RankNotApplicableForAppraisal == null)
                {
                    CrewListCollection.RankNotApplicableForAppraisal = new List<MarineLookup>();
                }
                CrewListCollection.RankNotApplicableForAppraisal = _rankNotApplicableForAppraisal;
            }
        }

        private async Task GetCurrentUserAsync()
        {
            // The user is cleared first, so a cancelled call leaves it null and
            // GetCrewAppraiseeList then skips its call.
            CurrentUser = null;
            AddIsBusy();
            try
            {
                CurrentUser = await VMService
                     .DataService.SSSharedAPI.GetUserDetail(GetCurrentCancellationToken());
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
        /// Method to refresh list based on team structure
        /// </summary>
        private void OnSelectedTeamChange()
        {
            FetchData();
        }

        /// <summary>
        /// Sets every node at every depth to the same expanded state. Each child list is copied
        /// before it is walked.
        /// </summary>
        private void AutoExpandCollapseSections(List<VesselCrewTeamHierarchyResponseViewModel> teams, bool expandNode)
        {
            if (teams != null && teams.Any())
            {
                teams.ForEach(team =>
                {
                    team.IsExpanded = expandNode;
                    if (team.ChildDetail != null && team.ChildDetail.Any())
                    {
                        AutoExpandCollapseSections(team.ChildDetail.ToList(), expandNode);
                    }
                });
            }
        }

        private void OnCrewListLoaded()
        {
            // The name is shown only for a real team, not the vessel root and not a team named
            // Unassigned; otherwise it is null.
            SelectedTeamName = IsCrewTeamsStructureAccessible && SelectedTeam != null && SelectedTeam.TeamName != VesselName && SelectedTeam.TeamName != "Unassigned" ? SelectedTeam.TeamName : null;

            // ShowFilter is true only when team structure applies and a selected non-root team has
            // at least one child team. Every other case sets it false.
            if (!(IsCrewTeamsStructureAccessible && SelectedTeam != null && SelectedTeam.TeamName != VesselName && SelectedTeam.ChildDetail != null) || !SelectedTeam.ChildDetail.Any())
                ShowFilter = false;
            else if (IsCrewTeamsStructureAccessible && SelectedTeam != null)
                ShowFilter = true;

            if (CrewListCollection != null && CrewListCollection.Any())
            {
                // Rows are numbered 1, 2, 3 in list order. Rows without an entity get no number
                // and do not use one up.
                int serialNumber = 0;
                CrewListCollection.ToList().ForEach(x =>
               {
                   if (x != null && x.Entity != null)
                   {
                       x.SerialNumber = ++serialNumber;
                       // IsJoiningBriefing records whether a real date existed before the next
                       // line fills in an estimate. Example: a row signed on 10 March with no date
                       // and no configured offset gets 17 March, from the default of seven days.
                       x.IsJoiningBriefing = x.JoiningBriefingDate.HasValue;
                       x.JoiningBriefingDate = x.JoiningBriefingDate.HasValue && x.JoiningBriefingDate.HasValue ? x.JoiningBriefingDate : x.SignOnDate.HasValue
                           ? x.SignOnDate.Value.Date.AddDays(_joiningBriefingDateConfigurationValue.HasValue ? _joiningBriefingDateConfigurationValue.Value : 7) : x.JoiningBriefingDate;
                       // The crew icon shows only for rows whose SasId equals the active status
                       // value.
                       x.IsCrewGeometryVisible = x.SasId == (int)AppraisalActiveStatus.Active;
                       // ActiveObjectives equal to the Not_Reviewed value are replaced by null.
                       x.ActiveObjectives = x.ActiveObjectives == (int)ReviewStatus.Not_Reviewed ? null : x.ActiveObjectives;
                       // IsMidTerm likewise records whether a real mid-term date existed before
                       // the fallback below. A configured MidTermCalculationDays wins even when a
                       // sign-off date is known.
                       x.IsMidTerm = x.MidTermReviewDate.HasValue;
                       // A missing MidTermReviewDate falls back to sign-on plus
                       // MidTermCalculationDays, or else half the service span in whole days.
                       // Signed on 1 Jan and off 31 Jan gives 30 days, half of which is 15, so the
                       // date is 16 Jan. When the dates the fallback needs are missing, the
                       // value stays null.
                       x.MidTermReviewDate = x.MidTermReviewDate.HasValue ? x.MidTermReviewDate :
                           x.SignOnDate.HasValue && (MidTermCalculationDays.HasValue || x.SignOffDate.HasValue)
                           ? x.SignOnDate.Value.Date.AddDays(MidTermCalculationDays ?? (x.SignOffDate.Value - x.SignOnDate.Value).Days / 2) : x.MidTermReviewDate;
                       // GetPriorityColor maps the due date and status to a colour.
                       x.PriorityColor = GetPriorityColor(x.AppraisalDueDate, x.AppraisalStatus, x.AppraisalStatusId);
                       x.IsStatusComplete = x.IsCompletedOnOffice || x.IsCompletedOnVessel;
                       // Rows whose status is Queued show no last appraisal date.
                       x.LastAppraisalDate = x.AppraisalStatusId != CrewAppraisalFormStatus.Queued.GetKeyValue() ? x.LastAppraisalDate : null;
                       x.IsLastAppraisalLink = x.SetId.Equals(x.LastAppraisalSetId);
                       // The overdue flags apply only to estimated dates: a row with a real
                       // mid-term or joining date is never marked overdue here. An estimate must
                       // also fall strictly before today.
                       x.IsMidTermOverdue = x.IsMidTerm == false && x.MidTermReviewDate.HasValue && x.MidTermReviewDate.Value.Date < DateTime.Today;
                       x.IsJoiningOverdue = x.IsJoiningBriefing == false && x.JoiningBriefingDate.HasValue && x.JoiningBriefingDate.Value.Date < DateTime.Today;
                   }
               });
            }
            // The remembered crew is reselected once and the id is cleared, so later reloads do
            // not jump back to that row.
            if (CrewListCollection != null && CrewListCollection.Any() && !string.IsNullOrWhiteSpace(_crwId))
            {
                CrewListCollection.SelectedItem = CrewListCollection.Where(x => x.CrewId == _crwId).FirstOrDefault();
                _crwId = null;
            }
            // While the All filter is active, the full list is copied into a snapshot that
            // SetStatistics counts from.
            if (IsAll)
            {
                if (CrewListCollection != null && CrewListCollection.Any())
                {
                    _allPerformanceList = new List<AppraisalCrewDetailResponseViewModel>();
                    _allPerformanceList.AddRange(CrewListCollection.ToList());
                }

            }
            _isInitialLoad = true;
        }

        /// <summary>
        /// Counts come from the All snapshot, measured against today's date. Due in 30 days covers
        /// today to today plus 30, inclusive; overdue is before today; due is no date, or today
        /// onwards. Complete and pending-final-approval rows are excluded from all three. With
        /// today 1 May, a due date of 31 May counts as both due and due in 30 days; 1 June counts
        /// only as due.
        /// </summary>
        private void SetStatistics()
        {
            if (AppraisalSummaryStatsCount != null)
            {
                AppraisalSummaryStatsCount.Cleanup();
            }
            if (_allPerformanceList != null && _allPerformanceList.Any())
            {
                AppraisalSummaryStatsCount = new AppraisalSummaryStatsViewModel(NavigationContext);
                AppraisalSummaryStatsCount.DueIn30DaysCount = _allPerformanceList.Where(x => x.AppraisalDueDate.HasValue && x.AppraisalDueDate.Value.Date >= DateTime.Now.Date && x.AppraisalDueDate.Value.Date <= DateTime.Now.Date.AddDays(30) && (x.AppraisalStatusId != CrewAppraisalFormStatus.Complete.GetKeyValue() && x.AppraisalStatusId != CrewAppraisalFormStatus.PendingFinalApproval.GetKeyValue())).Count();
                AppraisalSummaryStatsCount.OverDueCount = _allPerformanceList.Where(x => x.AppraisalDueDate.HasValue && x.AppraisalDueDate.Value.Date < DateTime.Now.Date && (x.AppraisalStatusId != CrewAppraisalFormStatus.Complete.GetKeyValue() && x.AppraisalStatusId != CrewAppraisalFormStatus.PendingFinalApproval.GetKeyValue())).Count();
                AppraisalSummaryStatsCount.CompletedCount = _allPerformanceList.Where(x => x.AppraisalStatusId == CrewAppraisalFormStatus.Complete.GetKeyValue()).Count();
                AppraisalSummaryStatsCount.DueCount = _allPerformanceList.Where(x => (!x.AppraisalDueDate.HasValue || (x.AppraisalDueDate.HasValue && x.AppraisalDueDate.Value.Date >= DateTime.Now.Date)) && (x.AppraisalStatusId != CrewAppraisalFormStatus.Complete.GetKeyValue() && x.AppraisalStatusId != CrewAppraisalFormStatus.PendingFinalApproval.GetKeyValue())).Count();
            }
            else
            {
                // Without a snapshot, every count is zero.
                AppraisalSummaryStatsCount = new AppraisalSummaryStatsViewModel(new AppraisalSummaryStats
                {
                    CompletedCount = 0,
                    DueCount = 0,
                    DueIn30DaysCount = 0,
                    OverDueCount = 0
                }, NavigationContext);
            }
        }

        private async Task GetVesselHeaderDetailAsync()
        {
            // The header view model is created once and reused; only its vessel id changes between
            // loads.
            if (VesselSummaryDetails == null)
            {
                VesselSummaryDetails =  new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselSummaryDetails.VesselId = _vesselId;
            AddIsBusy();
            await VesselSummaryDetails.RefreshDetail();
            RemoveIsBusy();
            // SetTeamHierarchy names the root node after VesselName, and FetchData compares team
            // names against it.
            VesselName = VesselSummaryDetails != null && VesselSummaryDetails.VesselDetail != null ? this.VesselSummaryDetails.VesselDetail.Name : null;
        }

        /// <summary>
        /// Red and amber need a status whose text equals the Overdue description. Red means the due
        /// date is before today; amber means it falls from today to today plus 30. A Complete
        /// status id gives blue. Everything else is grey, including rows without a due date and an
        /// Overdue row due in 40 days.
        /// </summary>
        private KPI GetPriorityColor(DateTime? appraisalDueDate, string appraisalStatus, string statusid)
        {
            if (appraisalDueDate.HasValue)
            {
                if (appraisalDueDate.Value.Date < DateTime.Now.Date && appraisalStatus == CrewAppraisalFormStatus.Overdue.GetDescription())
                {
                    return KPI.Red;
                }
                else if (appraisalDueDate.Value.Date >= DateTime.Now.Date && appraisalDueDate.Value.Date <= DateTime.Now.Date.AddDays(30) && appraisalStatus == CrewAppraisalFormStatus.Overdue.GetDescription())
                {
                    return KPI.Amber;
                }
                else if (statusid == CrewAppraisalFormStatus.Complete.GetKeyValue())
                {
                    return KPI.Blue;
                }
                else
                {
                    return KPI.Grey;
                }
            }
            else
            {
                return KPI.Grey;
            }
        }
        /// <summary>
        /// A failed or cancelled call leaves the stats null.
        /// </summary>
        private async Task GetAppraisalStats(AppraisalCrewDetailRequest request, CancellationToken token)
        {
            AppraisalSummaryStats result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselOnboardCrewService.GetAppraisalStats(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                AppraisalSummaryStatsCount = new AppraisalSummaryStatsViewModel(result, NavigationContext);
            }
            else
            {
                AppraisalSummaryStatsCount = null;
            }
        }
        /// <summary>
        /// Navigate the crew details
        /// </summary>
        /// <param name="selectedCrew"></param>
        private void NavigateToCrewDetails(AppraisalCrewDetailResponseViewModel selectedCrew)
        {
            if (selectedCrew != null)
            {
                // Outside vessel view, users holding this permission open the crew module's
                // summary. Everyone else gets the onboard crew details.
                if (!IsVesselView && VMService.ModuleService.GetSecurityKey("OnboardCrewing", "ED2A34EC-4298-415C-9259-716ECAE562C3").Permission)
                {
                    CrewWorkingListViewModel curCrew = new CrewWorkingListViewModel(NavigationContext)
                    {
                        CrewId = selectedCrew.CrewId,
                        CrewForeName = selectedCrew.FirstName,
                        CrewSurName = selectedCrew.SurName
                    };

                    VMService.ModuleNavigationService.Crew.CrewNavigateCrewSummary(curCrew, selectedCrew.CrewId);
                }
                else
                {
                    // A missing sign-on or sign-off date is passed as DateTime.MinValue, the
                    // parameter's unset value.
                    if (selectedCrew.SignOnDate.HasValue || !string.IsNullOrWhiteSpace(selectedCrew.CrewId))
                    {
                        VMService.ModuleNavigationService.OnboardCrewing.CrewDetailsNavigation(new OnboardCrewingStartParameter
                        {
                            VesselId = _vesselId,
                            CrewId = selectedCrew.CrewId,
                            SetId = selectedCrew.SetId,
                            SignOnDate = selectedCrew.SignOnDate.GetValueOrDefault(),
                            SignedOffDate = selectedCrew.SignOffDate.GetValueOrDefault(),
                            SvlId = selectedCrew.SvlId
                        });
                    }
                }
            }
        }

        /// <summary>
        /// The three unregistrations must match the constructor's registrations in type, token and
        /// handler. Child view models are cleaned up and released before the base cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<AppraisalCrewDetailResponseViewModel>(this, "UpdateCrewAppraisalStatus", UpdateCrewAppraisalStatus);
            Messenger.Default.Unregister<bool>(this, "RefreshCrewList", RefreshListing);
            Messenger.Default.Unregister<AppraisalCrewDetailResponse>(this, "UpdateAppraisalDueDate", UpdateAppraisalDueDate);
            if (CrewListCollection != null)
            {
                CrewListCollection.IsRaiseCommand -= RaiseCommandChanges;
                CrewListCollection.Cleanup();
                CrewListCollection = null;
            }
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            
            if (_appraisalSummaryStatsCount != null)
            {
                _appraisalSummaryStatsCount.Cleanup();
                _appraisalSummaryStatsCount = null;
            }
            if (_rankNotApplicableForAppraisal != null)
            {
                _rankNotApplicableForAppraisal.Clear();
                _rankNotApplicableForAppraisal = null;
            }

            _navigateActiveObjectiveCommand = null;
            _lastAppraisalFormCommand = null;
            _navigateToCrewDetailsCommand = null;

            if (MenuItemGroup != null)
            {
                MenuItemGroup.Cleanup();
            }
            base.Cleanup();
        }

        #region Private Variables
        /// <summary>
        /// CthId of the team to select by default, set by GetCrewAppraiseeList. Null makes the
        /// first selectable team the default.
        /// </summary>
        private string _selectedDefaultTeamId;
        /// <summary>
        /// The current user's responsibility entries on this vessel. They decide which teams can be
        /// selected, and the list receives them too.
        /// </summary>
        private List<TeamResponsibilityDetailsResponse> _crewAppraiseeList;
        #endregion
        #region Private Variables
        /// <summary>
        /// Days after sign-on used for an estimated joining briefing date; null means seven.
        /// </summary>
        private int? _joiningBriefingDateConfigurationValue;
        /// <summary>
        /// Logged-in user detail, loaded on each RefreshAsync. Its SvlId, CrewId and SetId key the
        /// responsibility request, and it is handed to the list.
        /// </summary>
        private VesselLoggedInUserDetail CurrentUser;
        /// <summary>
        /// The vessel every load is keyed on. While it is blank, FetchData requests nothing.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// False while a fetch is running; set true once OnCrewListLoaded has processed the rows.
        /// </summary>
        private bool _isInitialLoad;
        private bool _isLoginByMaster;
        /// <summary>
        /// Crew id to reselect after the next list load; cleared once used.
        /// </summary>
        private string _crwId;
        /// <summary>
        /// Snapshot of all rows taken while the All filter is active.
        /// </summary>
        private List<AppraisalCrewDetailResponseViewModel> _allPerformanceList;
        private List<MarineLookup> _rankNotApplicableForAppraisal;
        #endregion

        private OnboardCrewVesselListingSideViewModel _sideFilterView;

        /// <summary>
        /// The selected vessel
        /// </summary>
        private UserMenuItem _selectedVessel;

        private bool _isVesselSelected;

        private PerformanceManagementCollectionViewModel _crewListCollection;
        private bool _isAll;
        private bool _isDue;
        private bool _isOverDue;
        private bool _dueInDays;
        private VesselHeaderDetailViewModel _vesselSummaryDetails;
        private AppraisalSummaryStatsViewModel _appraisalSummaryStatsCount;

        private bool _isCrewTeamsStructureAccessible;
        private VesselCrewTeamHierarchyResponseViewModel _selectedTeam;
        private SpecialisedObservableCollection<AppraisalPerformanceSummaryFilter> _dueLookup;
        private SpecialisedObservableCollection<VesselCrewTeamHierarchyResponseViewModel> _crewTeamLists;
        private bool _showFilter;
        private string _selectedTeamName;
        private bool _showSelected;
        private string _vesselName;
        private MenuItemGroup _menuItemGroup;

        private bool _isEnableMidTermFeedbackColumn;

        private string _midTermFeedbackColumnName;

        private string _midTermFeedBackButtonName;

        private int? _midTermCalculationDays;

        private bool _isEnableSignOnMeetingColumn;

        private bool _isNextAppraisalEnable;

        private bool _isEnableActiveOBJ;

        private RelayCommand<AppraisalCrewDetailResponseViewModel> _navigateActiveObjectiveCommand;

        private RelayCommand<AppraisalCrewDetailResponseViewModel> _navigateActiveTrainingCommand;

        private RelayCommand<AppraisalCrewDetailResponseViewModel> _navigateToViewJoiningBriefingCommand;

        private RelayCommand<object> _lastAppraisalFormCommand;

        private RelayCommand<AppraisalCrewDetailResponseViewModel> _navigateToCrewDetailsCommand;

        private RelayCommand _navigateResponsibilityCommand;

        private RelayCommand _allCommand;

        private RelayCommand _overdueCommand;

        private RelayCommand _dueCommand;

        private RelayCommand _dueInDaysCommand;

        private RelayCommand _awaitingApprovalCommand;

        private RelayCommand _awaitingSignOffCommand;

        private RelayCommand _refreshCommand;
    }
}
