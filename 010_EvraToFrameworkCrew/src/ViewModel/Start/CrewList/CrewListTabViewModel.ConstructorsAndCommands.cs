/*
 * Sets up the crew list tab and holds its commands, budget navigation, grid grouping and access
 * checks. The main constructor creates the request and details view models, sets the request date
 * to today and builds the header text. It then subscribes to messenger entity-change messages,
 * notification-service queue responses and the parent tab's vessel summary changes, so later
 * updates reach this tab through those handlers. Commands are created lazily on first read and
 * bound to the class's handler and can-execute methods. Gantt column visibility preferences are
 * read from and written back to a JSON file shared with per-vessel entries.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Data;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Windows;
using Telerik.Windows;
using System.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model.SharedAPI;
using System.IO;
using EvraTo.Framework.Resource.Controls;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Contracts.Crew;
using Telerik.Windows.Controls.GridView.Animations;
using EvraTo.Contracts.Custom;
using System.Linq;
using Telerik.Windows.Controls.RichTextBoxUI.Commands;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using CrewListDetail = EvraTo.Framework.Common.Model.Crew.CrewListDetail;
using CrewListDetailViewModel = EvraTo.Framework.Crew.ViewModel.EntityWrapper.CrewListDetailViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        private List<Lookup> _categoryListTemp = null;
        private List<Lookup> _departmentListTemp = null;
        private OptimisedRecordLockResponse _optimisedRecordLockResponse = null;
        private bool _skipDepartmentSelectionChangedEvent = false;
        private bool _skipRankCategorysSelectionChangedEvent = false;
        /// <summary>
        /// Prefix for the header text; the constructor appends the formatted request date to it,
        /// giving for example "Crew List as on " followed by today's date.
        /// </summary>
        private string CrewListHeader = "Crew List as on ";
        private List<CrewListDetail> _data = null;
        private bool _initialised = false;

        /// <summary>
        /// The parent tab is optional; the title "CREW LIST" goes to the base tab item.
        /// </summary>
        public CrewListTabViewModel(INavigationContext navigationContext, CrewListStartItemTabsViewModel parentTab)
            : base(navigationContext, "CREW LIST")
        {
            CrewListRequest = new CrewListRequestViewModel(navigationContext);
            // The subscription is made before FromDate is assigned below, so if that assignment
            // raises a change notification, CrewListRequest_PropertyChanged receives it.
            CrewListRequest.PropertyChanged += CrewListRequest_PropertyChanged;
            DetailsView = new CrewMemberSearchDetailsViewModel(navigationContext, false);
            // Builds today's date with a zero time part, so at 15:30 the value is midnight of the
            // same day.
            CrewListRequest.FromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);
            // The header is computed here once from the date just set and the application date
            // format; a later change to FromDate does not update it unless other code reassigns
            // CrewListHeaderDetails.
            CrewListHeaderDetails = CrewListHeader + Convert.ToDateTime(CrewListRequest.FromDate).ToString(EvraTo.Framework.Resource.Helpers.Constants.ApplicationDateFormat);
            // Onboard service, planned service, contract and requirement changes all go to
            // EntityUpdated, while LOI, task detail and Gantt schedule changes each have their own
            // handler.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<CrewServiceOnBoard>>(this, EntityUpdated);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<CrewServicePlannedDetail>>(this, EntityUpdated);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<CrewContractDetailMain>>(this, EntityUpdated);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<CrewLOIDetailViewModel>>(this, ListViewUpdated);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<UserTaskDetailMain>>(this, TaskDetailUpdated);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<CrewRequirementMainViewModel>>(this, EntityUpdated);
            // Registered with a token, so only string messages sent with the token
            // "Fly2cTriIdsGenerated" reach OnFly2cTriIdsGenerated; other string messages are
            // ignored here.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this, "Fly2cTriIdsGenerated", OnFly2cTriIdsGenerated);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<CrewListPlanningScheduleDetailViewModel>>(this, GanttViewUpdated);
            // Starts with an empty selection so berth-based checks have a list before any
            // selection event arrives.
            SelectedBerths = new List<CrewListDetailViewModel>();
            // ReportCreated runs whenever the notification service reports a queue response, not
            // only for requests made from this tab.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;

            // With no parent tab, vessel summary changes are never received by this instance.
            if (parentTab != null)
            {
                parentTab.VesselSummaryDetailsChanged += OnVesselSummaryDetailsChanged;
            }
        }

        /// <summary>
        /// Uses a design-time navigation context and an empty title, and performs none of the main
        /// constructor's setup, so CrewListRequest, DetailsView and all subscriptions stay unset.
        /// </summary>
        public CrewListTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "")
        {
            if (IsInDesignMode)
            {
            }
        }


        /// <summary>
        /// Every command property follows the same pattern: the backing field is filled on the
        /// first read with ??, so bindings always get the same instance, and where a second
        /// delegate is given it decides whether the command is enabled.
        /// </summary>
        public RelayCommand<IEnumerable<object>> SelectedItemChangedCommand
        {
            get { return _selectedItemChangedCommand ?? (_selectedItemChangedCommand = new RelayCommand<IEnumerable<object>>(SelectItemsChanged)); }
        }

        /// <summary>
        /// No can-execute delegate, so refreshing is always enabled.
        /// </summary>
        public RelayCommand RefreshCrewListCommand
        {
            get { return _refreshCrewListCommand ?? (_refreshCrewListCommand = new RelayCommand(RefreshCrewList)); }
        }

        public RelayCommand RelieverSummaryCommand
        {
            get { return _relieverSummaryCommand ?? (_relieverSummaryCommand = new RelayCommand(RelieverSummary, CanRelieverSummary)); }
        }

        public RelayCommand CrewSummaryCommand
        {
            get { return _crewSummaryCommand ?? (_crewSummaryCommand = new RelayCommand(CrewSummary, CanCrewSummary)); }
        }

        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch)); }
        }

        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear, CanClear)); }
        }

        public RelayCommand PlanRelieverCommand
        {
            get { return _planRelieverCommand ?? (_planRelieverCommand = new RelayCommand(PlanReliever, CanPlanReliever)); }
        }

        public RelayCommand AddTORVALIXCommand
        {
            get { return _addTORVALIXCommand ?? (_addTORVALIXCommand = new RelayCommand(CreateTORVALIX, CanCreateTORVALIX)); }
        }

        public RelayCommand BookTicketsCommand
        {
            get { return _bookTicketsCommand ?? (_bookTicketsCommand = new RelayCommand(BookTickets, CanBookTickets)); }
        }

        public RelayCommand CancelBookTicketCommand
        {
            get { return _cancelBookTicketCommand ?? (_cancelBookTicketCommand = new RelayCommand(CancelBookTicket, CanCancelBookTicket)); }
        }

        public RelayCommand CancelRelieverBookTicketCommand
        {
            get { return _cancelRelieverBookTicketCommand ?? (_cancelRelieverBookTicketCommand = new RelayCommand(CancelRelieverBookTicket, CanCancelRelieverBookTicket)); }
        }

        public RelayCommand PreviouslyOnBoardCommand
        {
            get { return _previouslyOnBoardCommand ?? (_previouslyOnBoardCommand = new RelayCommand(PreviouslyOnBoard, CanPreviouslyOnBoard)); }
        }

        /// <summary>
        /// Reuses CanPreviouslyOnBoard as its enable check, so this command and
        /// PreviouslyOnBoardCommand are enabled under the same condition.
        /// </summary>
        public RelayCommand PlanningDetailsCommand
        {
            get { return _planningDetailsCommand ?? (_planningDetailsCommand = new RelayCommand(ShowPlanningDetail, CanPreviouslyOnBoard)); }
        }

        public RelayCommand UpdateOnboardRecordCommand
        {
            get { return _updateOnboardRecordCommand ?? (_updateOnboardRecordCommand = new RelayCommand(UpdateOnboardRecord, CanUpdateOnboardRecord)); }
        }

        public RelayCommand NavigateToBioDataCommand
        {
            get { return _navigateToBioDataCommand ?? (_navigateToBioDataCommand = new RelayCommand(NavigateToBioData, CanNavigateToBioData)); }
        }

        /// <summary>
        /// Takes the row as the command parameter and has no can-execute delegate, so it is always
        /// enabled.
        /// </summary>
        public RelayCommand<CrewListDetailViewModel> NavigateToCrewContractCommand
        {
            get { return _navigateToCrewContractCommand ?? (_navigateToCrewContractCommand = new RelayCommand<CrewListDetailViewModel>(NavigateToCrewContract)); }
        }

        public RelayCommand AddContactCommand
        {
            get { return _addContactCommand ?? (_addContactCommand = new RelayCommand(AddContact, CanAddContact)); }
        }

        public RelayCommand ScheduleContactCommand
        {
            get { return _scheduleContactCommand ?? (_scheduleContactCommand = new RelayCommand(ScheduleContact, CanScheduleContact)); }
        }

        public RelayCommand CreateCvCommand
        {
            get { return _createCvCommand ?? (_createCvCommand = new RelayCommand(CreateCv, CanCreateCv)); }
        }

        public RelayCommand AddToWorkingListCommand
        {
            get { return _addToWorkingListCommand ?? (_addToWorkingListCommand = new RelayCommand(AddToDefaultWL, CanAddToDefaultWL)); }
        }

        public RelayCommand AddRelieverToWorkingListCommand
        {
            get { return _addRelieverToWorkingListCommand ?? (_addRelieverToWorkingListCommand = new RelayCommand(AddRelieverToDefaultWL, CanAddRelieverToDefaultWL)); }
        }

        public RelayCommand<CrewPlanningPreviewViewModel> NavigateToRelieverContractCommand
        {
            get { return _navigateToRelieverContractCommand ?? (_navigateToRelieverContractCommand = new RelayCommand<CrewPlanningPreviewViewModel>(NavigateToRelieverContract)); }
        }

        public RelayCommand RecruitmentCommand
        {
            get { return _recruitmentCommand ?? (_recruitmentCommand = new RelayCommand(ShowRecruitment, CanShowRecruitment)); }
        }


        public RelayCommand ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand(ExportGrid, CanExportGrid)); }
        }


        public RelayCommand NavigateOperationBudgetViewCommand
        {
            get { return _navigateOperationBudgetViewCommand ?? (_navigateOperationBudgetViewCommand = new RelayCommand(NavigateOperationBudgetView)); }
        }

        public RelayCommand RelieverNotRequiredCommand
        {
            get { return _relieverNotRequiredCommand ?? (_relieverNotRequiredCommand = new RelayCommand(RelieverNotRequired, CanRelieverNotRequired)); }
        }

        public RelayCommand ExternalRecruitmentCommand
        {
            get { return _externalRecruitmentCommand ?? (_externalRecruitmentCommand = new RelayCommand(ExternalRecruitment, CanExternalRecruitment)); }
        }

        public RelayCommand PromoteOrTransferCommand
        {
            get { return _promoteOrTransferCommand ?? (_promoteOrTransferCommand = new RelayCommand(ShowPromoteOrTransfer, CanShowPromoteOrTransfer)); }
        }

        /// <summary>
        /// Receives the raw command parameter as object and passes it to SetSelectedColumnsNumber.
        /// </summary>
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get { return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber)); }
        }

        public RelayCommand ExportToKronosCommand
        {
            get { return _exportToKronosCommand ?? (_exportToKronosCommand = new RelayCommand(ExportCrewListToKronos, CanExportCrewListToKronos)); }
        }

        public RelayCommand ExportToFidelioCommand
        {
            // Neither this nor the alcohol list export has a can-execute delegate, so both stay
            // enabled.
            get { return _exportToFidelioCommand ?? (_exportToFidelioCommand = new RelayCommand(NavigateToExportCrewListToFidelioDialog)); }
        }
        public RelayCommand ExportAlcoholListCommand
        {
            get { return _exportAlcoholListCommand ?? (_exportAlcoholListCommand = new RelayCommand(ExportAlcoholList)); }
        }

        private void SetOnBoerdCrewCoutColor()
        {
            // Good when there is no budget count or the budget covers the onboard crew; Warning
            // only when a budget exists and is lower. Budget 20 with 22 onboard gives Warning,
            // budget 22 with 22 onboard gives Good.
            OnBordCrewCountColor = !VesselBudgetCount.HasValue || VesselBudgetCount.Value >= OnboardCrewCount ? KPI.Good : KPI.Warning;
        }

        /// <summary>
        /// Applies three gates in order: a budget count must exist, the user must have the Budget
        /// module, and the budget must carry an option id; the first failing gate shows its alert
        /// and stops.
        /// </summary>
        private void NavigateOperationBudgetView()
        {
            // A null or zero budget count stops here, before module access is checked.
            if (!VesselBudgetCount.HasValue || VesselBudgetCount.Value == 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "This vessel is not in the budget system. Please check under module \"operational budget\", the vessel accountant can support this.");
                return;
            }
            // When the module list has not been loaded yet, this access check is skipped and
            // navigation continues to the option id check.
            if (_moduleList != null && !_moduleList.Any(module => module.ModuleName == "Budget"))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "You do not have access to Budget Module. Kindly contact your administrator");
                return;
            }
            // A blank BudgetOptionId cannot be navigated to, so the user gets a warning instead.
            if(VesselBudgetDetails != null && !string.IsNullOrWhiteSpace(VesselBudgetDetails.BudgetOptionId))
            {
                VMService.ModuleNavigationService.Budget.NavigateBudgetOptionDetail(VesselBudgetDetails.BudgetOptionId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "This budget cannot be viewed since it is created in ShipSure 1.0");
            }
        }

        /// <summary>
        /// Loads the module list only once; while it is non-null later calls return at once. The
        /// busy counter is increased before the call and decreased in finally, so it stays balanced
        /// on success, cancellation or failure.
        /// </summary>
        private async Task GetModulesListAsync(System.Threading.CancellationToken token)
        {
            if (_moduleList == null)
            {
                AddIsBusy();
                try
                {
                    _moduleList = await VMService.ModuleService.GetModules();
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Returns the global Gantt preferences, the first entry in Preferences.json with a blank
        /// VesselId; per-vessel entries are ignored. Any read or parse error is swallowed and
        /// leaves the result null before the fallback below.
        /// </summary>
        private GanttViewUserPreferences FetchGlobalGanttViewUserPreferencesFromStorage()
        {
            try
            {
                // Cleared first so a value from an earlier call does not survive a missing file or
                // a failed read.
                _globalGanttViewUserPreferences = null;
                _cachedPreferenceJsonPath = System.IO.Path.Combine(SharedFunctions.GetCrewingUserPreferences(), "Preferences.json");
                List<GanttViewUserPreferences> userPreferences = new List<GanttViewUserPreferences>();
                if (System.IO.File.Exists(_cachedPreferenceJsonPath))
                {
                    var json = System.IO.File.ReadAllText(_cachedPreferenceJsonPath);
                    userPreferences = JsonConvert.DeserializeObject<List<GanttViewUserPreferences>>(json);
                    // If the file deserialises to null, FirstOrDefault throws; the catch below
                    // then leaves the field null.
                    _globalGanttViewUserPreferences = userPreferences.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.VesselId));
                }
            }
            catch (Exception)
            {
            }
            // With no global entry, the update method creates one from the current column flags,
            // but only when the file exists; the returned value is whatever that call leaves in
            // the field, which stays null if there is no file.
            if (_globalGanttViewUserPreferences == null)
            {
                UpdateGlobalGanttViewUserPreferencesFromStorage();
            }
            return _globalGanttViewUserPreferences;
        }

        /// <summary>
        /// Writes the current column visibility flags into the global entry and saves the whole
        /// list back, so per-vessel entries are kept. Nothing happens when the file does not exist,
        /// and any error is swallowed.
        /// </summary>
        private void UpdateGlobalGanttViewUserPreferencesFromStorage()
        {
            try
            {
                _cachedPreferenceJsonPath = System.IO.Path.Combine(SharedFunctions.GetCrewingUserPreferences(), "Preferences.json");
                List<GanttViewUserPreferences> userPreferences = new List<GanttViewUserPreferences>();
                if (System.IO.File.Exists(_cachedPreferenceJsonPath))
                {
                    var json = System.IO.File.ReadAllText(_cachedPreferenceJsonPath);
                    userPreferences = JsonConvert.DeserializeObject<List<GanttViewUserPreferences>>(json);
                    _globalGanttViewUserPreferences = userPreferences.FirstOrDefault(x => string.IsNullOrWhiteSpace(x.VesselId));
                    // A file without a global entry gets one appended, so the list written below
                    // always contains it.
                    if (_globalGanttViewUserPreferences == null)
                    {
                        _globalGanttViewUserPreferences = new GanttViewUserPreferences();
                        userPreferences.Add(_globalGanttViewUserPreferences);
                    }
                    if (_globalGanttViewUserPreferences != null)
                    {
                        _globalGanttViewUserPreferences.IsCostCentreColumnVisible = IsCostCentreColumnVisible;
                        _globalGanttViewUserPreferences.IsJobCodeColumnVisible = IsJobCodeColumnVisible;
                        _globalGanttViewUserPreferences.IsCrewListSubStatusColumnVisible = IsCrewListSubStatusColumnVisible;
                        _globalGanttViewUserPreferences.IsRankDutyColumnVisible = IsRankDutyColumnVisible;
                        _globalGanttViewUserPreferences.IsOnboradCrewGenderColumnVisisble = IsOnboradCrewGenderColumnVisisble;
                        _globalGanttViewUserPreferences.IsOnboradCrewNewHireColumnVisisble = IsOnboradCrewNewHireColumnVisisble;
                        // The onboard port on, port off and sign-off reason flags are stored under
                        // shorter names in the preference object, so the names on the two sides
                        // differ.
                        _globalGanttViewUserPreferences.IsPortOnColumnVisible = IsOnboardCrewPortOnColumnVisible;
                        _globalGanttViewUserPreferences.IsPortOffColumnVisible = IsOnboardCrewPortOffColumnVisible;
                        _globalGanttViewUserPreferences.IsSignOffReasonColumnVisible = IsOnboardCrewSignOffReasonColumnVisible;
                        _globalGanttViewUserPreferences.IsRelieverCrewGenderColumnVisisble = IsRelieverCrewGenderColumnVisisble;
                        _globalGanttViewUserPreferences.IsRelieverCrewNewHireToClientColumnVisisble = IsRelieverCrewNewHireToClientColumnVisisble;
                        _globalGanttViewUserPreferences.IsOnboardCrewDocumentsColumnVisible = IsOnboardCrewDocumentsColumnVisible;
                        _globalGanttViewUserPreferences.IsRelieverDocumentsColumnVisible = IsRelieverDocumentsColumnVisible;
                        // The full list is serialised, replacing the file contents with the
                        // updated global entry plus all other entries unchanged.
                        string jsonPreferences = JsonConvert.SerializeObject(userPreferences);
                        System.IO.File.WriteAllText(_cachedPreferenceJsonPath, jsonPreferences);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Property-changed callback for the attached grid. The grid is held in a static field, and
        /// the grouping handler adds descriptors to the grid that raised the event. A value
        /// that is not a VGridView leaves the field null and attaches no handler.
        /// </summary>
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            _dataGrid = obj as VGridView;
            if (_dataGrid != null)
            {
                _dataGrid.Grouping += DataGridGrouping;
            }
        }

        /// <summary>
        /// Replaces grid grouping for the JobCode and CostCentreId columns with typed descriptors;
        /// other columns group normally.
        /// </summary>
        private static void DataGridGrouping(object sender, GridViewGroupingEventArgs e)
        {
            // Only adding a group is intercepted; removing or other grouping actions pass through
            // unchanged.
            if (e.Action == GroupingEventAction.Adding)
            {
                ColumnGroupDescriptor columnGroupDescriptor = e.GroupDescriptor as ColumnGroupDescriptor;
                if (columnGroupDescriptor != null && columnGroupDescriptor.Column != null)
                {
                    // The default grouping is cancelled and replaced by grouping on JobCode with
                    // the same sort direction and the header "Job Code".
                    if (columnGroupDescriptor.Column.UniqueName == "JobCode")
                    {
                        e.Cancel = true;
                        GroupDescriptor<CrewListDetailViewModel, string, string> jobCodeGroupDescriptor = new GroupDescriptor<CrewListDetailViewModel, string, string>();
                        jobCodeGroupDescriptor.GroupingExpression = x => x.JobCode;
                        jobCodeGroupDescriptor.SortDirection = e.GroupDescriptor.SortDirection;
                        jobCodeGroupDescriptor.DisplayContent = "Job Code";
                        GroupDescriptor<CrewListDetailViewModel, string, string> group = jobCodeGroupDescriptor;
                        ((GridViewDataControl)sender).GroupDescriptors.Add(group);
                    }
                    // The two checks are separate, but a column has one unique name, so at most
                    // one of them applies per event.
                    if (columnGroupDescriptor.Column.UniqueName == "CostCentreId")
                    {
                        e.Cancel = true;
                        GroupDescriptor<CrewListDetailViewModel, string, string> costCentreGroupDescriptor = new GroupDescriptor<CrewListDetailViewModel, string, string>();
                        // The group key joins id, name and description, so id "CC1", name "Deck"
                        // and description "Main" give "CC1-Deck-Main"; rows with a blank id share
                        // a null key.
                        costCentreGroupDescriptor.GroupingExpression = x => !String.IsNullOrWhiteSpace(x.CostCentreId) ? x.CostCentreId + "-" + x.CostCentre + "-" + x.CostCentreDesc : null;
                        costCentreGroupDescriptor.SortDirection = e.GroupDescriptor.SortDirection;
                        costCentreGroupDescriptor.DisplayContent = "Cost Centre";
                        GroupDescriptor<CrewListDetailViewModel, string, string> group = costCentreGroupDescriptor;
                        ((GridViewDataControl)sender).GroupDescriptors.Add(group);
                    }
                }
            }
        }

        private bool CanNavigateToBioData()
        {
            // Needs a selected row with a non-blank CrewId and OnlyOneBerthSelected returning
            // true.
            return CrewListDetailViewModelSelected != null && !string.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.CrewId) && OnlyOneBerthSelected();
        }

        private bool CanPlanReliever()
        {
            // Permission comes from the module service's security entry for the "Crew" module
            // under this key.
            return VMService.ModuleService.GetSecurityKey("Crew", "AE7299A5-F7A6-4243-91FF-E5A9C52BC1EA").Permission;
        }

        /// <summary>
        /// Restricted users (TPA or client, or mobilisation offices limited to assigned budgeted
        /// berths without the view override) need an access list entry with planning access for the
        /// berth; everyone else is checked against the master planner or planning cell access.
        /// </summary>
        public bool CheckUserHasPlanRelieverAccess(string berthId)
        {
            if (IsUserTPAOrClient || (IsRestrictMobOfficeToAssignedBudgetedBerths && !IsViewMobCellRestrictedBerthNCrewsControl))
            {
                // A blank berth id becomes null, which fails the check below and returns false.
                string svlId = !string.IsNullOrWhiteSpace(berthId) ? berthId : null;
                // For example, berth "B1" with an entry for "B1" whose HasPlanningAccess is false
                // gives false; the entry must both match and grant planning access.
                if (UserBerthAccessList != null && UserBerthAccessList.Any() && !String.IsNullOrWhiteSpace(svlId) &&
                UserBerthAccessList.Where(x => x.HasPlanningAccess).Any(x => x.BerthId == svlId))
                {
                    return true;
                }
                return false;
            }
            else if (!IsUserTPAOrClient)
            {
                return CheckIfUserHaveAccessForMasterPlannerOrPlanningCell();
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Uses the same restriction gate as the planning check, but tests the selected row's SvlId
        /// against entries with crew change access; unrestricted users get true without any lookup.
        /// </summary>
        public bool CheckUserHasCrewChangeAccess()
        {
            if (IsUserTPAOrClient || (IsRestrictMobOfficeToAssignedBudgetedBerths && !IsViewMobCellRestrictedBerthNCrewsControl))
            {
                // No selected row, a blank SvlId or an empty access list all return false for
                // restricted users.
                if (UserBerthAccessList != null && UserBerthAccessList.Any() && CrewListDetailViewModelSelected != null && !String.IsNullOrWhiteSpace(CrewListDetailViewModelSelected.SvlId) &&
                    UserBerthAccessList.Where(x => x.HasCrewChangeAccess).Any(x => x.BerthId == CrewListDetailViewModelSelected.SvlId))
                {
                    return true;
                }
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
