/*
 * Sets up the Gantt-view tab's view model: its starting month window, its message subscriptions
 * and the lazily built context-menu commands, plus the flow for accepting or rejecting optimiser
 * results. The runtime constructor creates the berth and crew collections and registers three
 * messenger handlers. The design-time constructor fills sample data only when a designer hosts it.
 * Each command property builds its RelayCommand on first read and pairs an execute method with a
 * can-execute check where one is given. Accepting goes through a confirm dialog and then
 * AcceptResult, which posts berth assignment ids and refreshes on success; rejecting hands the
 * mapped crew record and vessel id to a dialog.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using Telerik.Windows.Documents.Spreadsheet.Utility;
using Telerik.Windows.Data;

using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;

using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

using EvraTo.Framework.Crew.View.Start.CrewList;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList {
    public partial class PlanningScheduleTabViewModel : TabItemViewModel<UserVesselHierarchyItem>
    {
        #region Fields
        private bool _isDaysSelected = false;
        private bool _canShowBusyIndicator = true;
        #endregion Fields

        #region Constructors
        /// <summary>
        /// Runtime constructor, called with the real navigation context; the base receives the
        /// fixed tab title "GANTT VIEW".
        /// </summary>
        public PlanningScheduleTabViewModel(INavigationContext context)
            : base(context, "GANTT VIEW")
        {
            // The window spans the whole current calendar month: moving to the 1st of the next
            // month and stepping back one day gives the last day. For any day in February that is
            // the 28th, or the 29th in a leap year.
            DateTime today = DateTime.Today;
            _firstDayOfMonth = new DateTime(today.Year, today.Month, 1);
            _lastDayOfMonth = _firstDayOfMonth.AddMonths(1).AddDays(-1);
            // Both handlers are stored once here as delegate fields, so later code reuses these
            // same delegate instances instead of building new ones.
            _updatePlanningDetails = UpdatePlanningDetails;
            _onReasonDialogClose = CloseReason;
            // Registers this instance as recipient, so the Gantt view reacts when a planning
            // detail record changes elsewhere.
            Messenger.Default.Register<EntityChangedMessage<CrewListPlanningScheduleDetailViewModel>>(this, GanttViewUpdated);
            // The "OptimisationRejection" token filters delivery: only bool messages sent with
            // that exact token reach OnOptimisationRejection, and other bool messages are ignored.
            Messenger.Default.Register<bool>(this, "OptimisationRejection", OnOptimisationRejection);
            Messenger.Default.Register<EntityChangedMessage<VesselPlanningConfiguration>>(this, UpdateConfigurationType);

            // Only the berth record list gets a selection-changed callback; the crew list is
            // created without one, so selection changes there trigger nothing from this
            // constructor.
            _viewByBerthResourceTypes = new SpecialisedObservableCollection<ResourceType>();
            ViewByBerthRecordList = new SpecialisedObservableCollection<CrewListPlanningScheduleDetailViewModel>() { OnSelectedItemsChanged = OnViewByBerthSelectedItemsChanged };
            _viewByCrewResourceTypes = new SpecialisedObservableCollection<ResourceType>();
            ViewByCrewRecordList = new SpecialisedObservableCollection<CrewListPlanningScheduleDetailViewModel>();
        }

        /// <summary>
        /// Parameterless constructor for the designer; the base gets a design navigation context.
        /// Outside design mode the body does nothing, so the collections the runtime constructor
        /// creates are left unset.
        /// </summary>
        public PlanningScheduleTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "GANTT VIEW")
        {            
            if (IsInDesignMode)
            {
                Initialise();
                IsViewByBerthSelected = true;
                IsViewByCrewSelected = false;
                // A single "Berth" resource type with one "Master" resource is enough to render
                // one sample row in the designer.
                ViewByBerthResourceTypes = new SpecialisedObservableCollection<ResourceType>() { new ResourceType() { Name = "Berth", DisplayName = "Berth" } };
                ViewByBerthResourceTypes[0].Resources.Add(new BerthResource() { DisplayName = "Master", ResourceName = "Master", BerthTypeShortCode = "BG", BerthTypeDescription = "Budgeted", IsSafeManning = true, IsApplyAlternateBackgroundColor = false });
                var records = new SpecialisedObservableCollection<CrewListPlanningScheduleDetailViewModel>();
                // The sample crew member signed on 60 days ago and is due relief in 30 days, so
                // the sample bar spans about 90 days around today.
                records.Add(new CrewListPlanningScheduleDetailViewModel(string.Empty, new GanttViewCrewDetails { CrewSignOn = DateTime.Today.AddDays(-60), CrewDueRelief = DateTime.Today.AddDays(30), CrewFirstName = "Alex", CrewLastName = "Morgan" }, NavigationContext, null)
                {
                    // Subject follows "Last, First", giving "Morgan, Alex" here.
                    Subject = string.Format("{0}, {1}", "Morgan", "Alex"),
                    Body = "Master",
                    Resources = { _viewByBerthResourceTypes[0].Resources.First() },
                    BerthType = "BG",
                    BerthTypeDescription = "Budgeted",
                    IsFullViewSelected = true
                });
                ViewByBerthRecordList = records;
            }
        }
        #endregion Constructors

        #region Commands

        // Right mouse click CrewList Menu Commands
        public RelayCommand<CrewListPlanningScheduleDetailViewModel> UpdateOnboardCommand
        {
            // The first read creates the command and later reads return the cached instance, so
            // every binding and CanExecute re-query works against the same object; the properties
            // below follow the same pattern.
            get { return _updateOnboardCommand ?? (_updateOnboardCommand = new RelayCommand<CrewListPlanningScheduleDetailViewModel>(UpdateOnboard, CanUpdateOnboard)); }
        }

        public RelayCommand<CrewListPlanningScheduleDetailViewModel> PlanRelieverCommand
        {
            get { return _planRelieverCommand ?? (_planRelieverCommand = new RelayCommand<CrewListPlanningScheduleDetailViewModel>(PlanReliever, CanPlanReliver)); }
        }

        /// <summary>
        /// Unlike the record commands, this one receives the schedule resource (the slot row) as
        /// its parameter rather than a crew record.
        /// </summary>
        public RelayCommand<IResource> PlanRelieverForSlotCommand
        {
            get
            {
                return _planRelieverForSlotCommand ?? (_planRelieverForSlotCommand = new RelayCommand<IResource>(PlanRelieverForSlot, CanPlanRelieverForSlot));
            }
        }

        public RelayCommand<CrewListPlanningScheduleDetailViewModel> EditCommand
        {
            get { return _editCommand ?? (_editCommand = new RelayCommand<CrewListPlanningScheduleDetailViewModel>(PerformEdit, canPerformEdit)); }
        }

        public RelayCommand<CrewListPlanningScheduleDetailViewModel> NavigateToCrewContractCommand
        {
            // No can-execute predicate is given, so the command is always enabled whatever record
            // is passed.
            get { return _navigateToCrewContractCommand ?? (_navigateToCrewContractCommand = new RelayCommand<CrewListPlanningScheduleDetailViewModel>(NavigateToCrewContract)); }
        }

        public RelayCommand<CrewListPlanningScheduleDetailViewModel> ServiceHistoryCommand
        {
            get { return _serviceHistoryCommand ?? (_serviceHistoryCommand = new RelayCommand<CrewListPlanningScheduleDetailViewModel>(NavigateToServiceHistory, CanNavigateToServiceHistory)); }
        }

        /// <summary>
        /// The parameter is the target planning status, not a record, so ChangeStatusAsync must
        /// work out which records to change by itself.
        /// </summary>
        public RelayCommand<CrewPlanningStatus> ChangeStatusCommand
        {
            get { return _changeStatusCommand ?? (_changeStatusCommand = new RelayCommand<CrewPlanningStatus>(ChangeStatusAsync, CanChangeStatus)); }
        }

        public RelayCommand<CrewListPlanningScheduleDetailViewModel> AddContactCommand
        {
            get { return _addContactCommand ?? (_addContactCommand = new RelayCommand<CrewListPlanningScheduleDetailViewModel>(AddContact, CanAddContact)); }
        }

        public RelayCommand<CrewListPlanningScheduleDetailViewModel> ScheduleContactCommand
        {
            get { return _scheduleContactCommand ?? (_scheduleContactCommand = new RelayCommand<CrewListPlanningScheduleDetailViewModel>(ScheduleContact, CanScheduleContact)); }
        }

        public RelayCommand<CrewListPlanningScheduleDetailViewModel> CreateCvCommand
        {
            get { return _createCvCommand ?? (_createCvCommand = new RelayCommand<CrewListPlanningScheduleDetailViewModel>(CreateCv, CanCreateCv)); }
        }

        public RelayCommand<CrewListPlanningScheduleDetailViewModel> AddToStandardWorkingListCommand
        {
            get { return _addToStandardWorkingListCommand ?? (_addToStandardWorkingListCommand = new RelayCommand<CrewListPlanningScheduleDetailViewModel>(AddToStandardtWL, CanAddToDefaultWL)); }
        }

        /// <summary>
        /// Parameterless and always enabled; the same holds for DeleteTBAslotsCommand below.
        /// </summary>
        public RelayCommand CreateTBAslotsCommand
        {
            get { return _createTBAslotsCommand ?? (_createTBAslotsCommand = new RelayCommand(CreateTBASlotsView)); }
        }

        public RelayCommand<CrewListPlanningScheduleDetailViewModel> RejectOptimiserResultCommand
        {
            get { return _rejectOptimiserResultCommand ?? (_rejectOptimiserResultCommand = new RelayCommand<CrewListPlanningScheduleDetailViewModel>(RejectOptimiserResults, CanRejectOptimiserResults)); }
        }

        public RelayCommand<CrewListPlanningScheduleDetailViewModel> AcceptOptimiserResultCommand
        {
            get { return _acceptOptimiserResultCommand ?? (_acceptOptimiserResultCommand = new RelayCommand<CrewListPlanningScheduleDetailViewModel>(AcceptOptimiserResult, CanAcceptOptimiserResult)); }
        }

        public RelayCommand DeleteTBAslotsCommand
        {
            get { return _deleteTBAslotsCommand ?? (_deleteTBAslotsCommand = new RelayCommand(DeleteTBASlotsView)); }
        }

        // Right mouse click CrewList slot Menu Commands
        public RelayCommand PlanFromWorkingListCommand
        {
            // The slot menu commands take no parameter, except the virtual-slot variants, which
            // receive the Slot they were invoked on.
            get { return _planFromWorkingListCommand ?? (_planFromWorkingListCommand = new RelayCommand(PlanFromWorkingListAsync)); }
        }

        public RelayCommand PlanPreviouslyOnboardCommand
        {
            // Of the slot-menu commands, only the previously-onboard option has a can-execute
            // check.
            get { return _planPreviouslyOnboardCommand ?? (_planPreviouslyOnboardCommand = new RelayCommand(PlanPreviouslyOnboardAsync, CanPlanPreviouslyOnboard)); }
        }

        public RelayCommand<Slot> PlanFromWorkingListForVirtualSlotCommand
        {
            get { return _planFromWorkingListForVirtualSlotCommand ?? (_planFromWorkingListForVirtualSlotCommand = new RelayCommand<Slot>(PlanFromWorkingListForVirtualSlot)); }
        }

        public RelayCommand<Slot> PlanPreviouslyOnboardForVirtualSlotCommand
        {
            get { return _planPreviouslyOnboardForVirtualSlotCommand ?? (_planPreviouslyOnboardForVirtualSlotCommand = new RelayCommand<Slot>(PlanPreviouslyOnboardForVirtualSlot)); }
        }

        public RelayCommand DeleteSlotCommand
        {
            get { return _deleteSlotCommand ?? (_deleteSlotCommand = new RelayCommand(DeleteSlotAsync)); }
        }

        public RelayCommand<CrewListPlanningScheduleDetailViewModel> ConfigureSlotLOCCommand
        {
            get { return _configureSlotLOCCommand ?? (_configureSlotLOCCommand = new RelayCommand<CrewListPlanningScheduleDetailViewModel>(ConfigureSlotLOC, CanConfigureSlotLOC)); }
        }

        // Other commands
        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(Clear)); }
        }

        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(RefreshScheduleView)); }
        }

        public RelayCommand DepartmentSelectionCommand
        {
            get { return _departmentSelectionCommand ?? (_departmentSelectionCommand = new RelayCommand(SetNumberOfDepartmentSelected)); }
        }

        public RelayCommand RankCategorySelectionCommand
        {
            get { return _rankCategorySelectionCommand ?? (_rankCategorySelectionCommand = new RelayCommand(SetNumberOfRankCategorySelected)); }
        }

        public RelayCommand BerthCheckUncheckedCommand
        {
            get { return _berthCheckUncheckedCommand ?? (_berthCheckUncheckedCommand = new RelayCommand(SetBerthSelection)); }
        }

        public RelayCommand ExportGanttViewCommand
        {
            // Export is gated by CanExportGanttView, so the menu item is disabled whenever that
            // check returns false.
            get { return _exportGanttViewCommand ?? (_exportGanttViewCommand = new RelayCommand(ExportGanttView, CanExportGanttView)); }
        }

        public RelayCommand<CrewListPlanningScheduleDetailViewModel> CheckComplianceCommand
        {
            get { return _checkComplianceCommand ?? (_checkComplianceCommand = new RelayCommand<CrewListPlanningScheduleDetailViewModel>(CheckCompliance, CanCheckCompliance)); }
        }
        #endregion Commands

        #region Commands Methods


        #region ChooseOptimiser Methods
        /// <summary>
        /// Handles the "OptimisationRejection" message: only true triggers a reload with the
        /// current Parameter, and false is ignored.
        /// </summary>
        private void OnOptimisationRejection(bool shouldRefresh)
        {
            if (shouldRefresh)
                Refresh(Parameter);
        }

        private bool CanAcceptOptimiserResult(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
            // The null check comes first so the later property reads do not run on a null record.
            // All five conditions must hold, and IsSingleSelectionValid also takes the current
            // selection into account, not just this record.
            return serviceRecord != null && serviceRecord.IsOptimisedRecord && serviceRecord.CanAcceptOptimiserResult && !serviceRecord.Entity.IsCrewOnboardLockVisible && serviceRecord.Entity.IsUserHavePlanningCellAccess && IsSingleSelectionValid();
        }

        private void AcceptOptimiserResult(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
            // Repeats part of the can-execute test because Execute can be called without
            // CanExecute having been checked; if it fails, a warning is shown instead.
            if (serviceRecord != null && serviceRecord.IsOptimisedRecord && serviceRecord.CanAcceptOptimiserResult)
            {
                // A null IsPlanningApplicable counts as false and blocks planning. If Entity or
                // its inner Entity is null, this check is skipped and the confirm dialog still
                // appears.
                if (serviceRecord.Entity != null && serviceRecord.Entity.Entity != null && !serviceRecord.Entity.IsPlanningApplicable.GetValueOrDefault())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Selected seafarer's active status is not valid for planning. Please change this to unrestricted status in order to plan. \n(e.g.Vacation, Applicant.etc.)");
                }
                else
                {
                    var parameters = new DialogParameters
                    {
                        Content = "Only optimised records will be planned.\nDo you wish to continue?",
                        OkButtonContent = "Yes",
                        CancelButtonContent = "No",
                        Closed = (returnValue) =>
                        {
                            // The dialog result is a nullable bool, so only an explicit Yes (true)
                            // proceeds; No or a null close does nothing.
                            if (returnValue == true)
                            {
                                // AcceptResult takes a batch, so the single record's entity is
                                // wrapped in a one-item list.
                                var result = AcceptResult(new List<GanttViewCrewDetailsViewModel> { serviceRecord.Entity });
                            }
                        }
                    };                    
                    VMService.DialogService.Confirm(parameters);
                }
            }
            else
            {                
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select optimised record.");
            }
        }

        /// <summary>
        /// Sends the ids of the given records to the crewing data service; a null or empty list
        /// returns at once with no message.
        /// </summary>
        private async Task AcceptResult(List<GanttViewCrewDetailsViewModel> optimisedRecord)
        {
            if (optimisedRecord != null && optimisedRecord.Any())
            {
                PublishOptimiserResultRequest _optimiserResultRequest = new PublishOptimiserResultRequest();
                // Only BerthAssignmentId is sent per record; duplicate ids in the list are passed
                // through as they are.
                _optimiserResultRequest.BerthAssignmentIds = optimisedRecord.Select(x => x.BerthAssignmentId).ToList();
                // False marks this call as a plain accept of the given assignments, as opposed to
                // a publish.
                _optimiserResultRequest.IsCalledForPublish = false;
                if (_optimiserResultRequest != null)
                {
                    var acceptResult = false;
                    // The busy indicator is taken before the await and released in finally, so it
                    // is cleared whether the call succeeds, is cancelled or throws.
                    AddIsBusy();
                    try
                    {
                        // The token comes from GetCurrentCancellationToken, so the request can be
                        // abandoned through the view model's current cancellation.
                        acceptResult = await VMService.DataService.CrewingDataserviceAPI.PublishOptimiserResult(_optimiserResultRequest, GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // A cancelled request leaves acceptResult false, so cancellation also shows
                    // "Accepted failed."; any other exception leaves the method after finally, and
                    // no alert is shown.
                    if (acceptResult == true )
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Accepted successfully.");
                        // Refresh runs only on success, reloading with the same Parameter so the
                        // accepted records show their new state.
                        Refresh(Parameter);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Accepted failed.");
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors CanAcceptOptimiserResult but tests CanRejectOptimiserResult; both need the same
        /// lock, access and single-selection conditions.
        /// </summary>
        private bool CanRejectOptimiserResults(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
            //Check serviceRecord is not null 
            return serviceRecord != null && serviceRecord.IsOptimisedRecord && serviceRecord.CanRejectOptimiserResult && !serviceRecord.Entity.IsCrewOnboardLockVisible && serviceRecord.Entity.IsUserHavePlanningCellAccess && IsSingleSelectionValid();
        }

        private void RejectOptimiserResults(CrewListPlanningScheduleDetailViewModel serviceRecord)
        {
            // Unlike the accept path, this requires both entity levels to be present and does not
            // recheck IsOptimisedRecord.
            if (serviceRecord != null && serviceRecord.CanRejectOptimiserResult && serviceRecord.Entity != null && serviceRecord.Entity.Entity != null)
            {
                // With no vessel id the method returns quietly and shows no warning.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    // The Gantt detail is mapped to a CrewListDetail and put in a one-item list
                    // for the reject dialog.
                    List<CrewListDetail> crewDetail = new List<CrewListDetail> { serviceRecord.Entity.Entity.GetMappedEntity<GanttViewCrewDetails, CrewListDetail>() };
                    VMService.ModuleNavigationService.Crew.CrewRejectOptimiserResultDialogView(NavigationContext,crewDetail, _vesselId);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select optimised record.");
            }
        }

        
        #endregion ChooseOptimiser Methods
        #endregion Commands Methods
    }
}
