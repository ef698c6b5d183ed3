/*
 * Provides the bindable state and commands for a lineup detail view, plus the object's two
 * constructors. Each writable property goes through Set, which stores the value, raises
 * PropertyChanged and returns true only when the value actually changed. IsPortPlanningMapped and
 * SelectedAirportDetails act on that change: one re-queries a command's enabled state, the other
 * copies the airport id into CrewLineupDetails. Menus and commands are built on first read through
 * a null-coalescing getter and cached in their backing fields, so every binding and every
 * RaiseCanExecuteChanged call reaches the same instance. The runtime constructor gates WorkingList
 * on a security permission and subscribes to messenger messages and a notification-service event.
 * It optionally runs Initialise and only then stores the command-change callback. The
 * parameterless constructor fills the view with a sample lineup, but only when running in a
 * designer.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Fly2c;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewFly2c;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;


namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public partial class LineUpStartItemViewModel : DetailViewModel
    {
        /// <summary>
        /// Only a real change reaches the command refresh below, so assigning the value the flag
        /// already holds leaves NavigateToLinketalteFenCommand untouched.
        /// </summary>
        public bool IsPortPlanningMapped
        {
            set
            {
                if (Set(() => IsPortPlanningMapped, ref _isPortPlanningMapped, value))
                {
                    // The command is created lazily on first binding. If nothing has read
                    // NavigateToLinketalteFenCommand yet, there is nothing to notify, and its
                    // can-execute is evaluated fresh when it is created.
                    if (_navigateToLinketalteFenCommand != null)
                        _navigateToLinketalteFenCommand.RaiseCanExecuteChanged();
                }
            }
            get { return _isPortPlanningMapped; }
        }

        /// <summary>
        /// Like the other plain properties that follow, an assignment equal to the current value is
        /// ignored by Set, so repeated binding writes raise no PropertyChanged and cause no
        /// redundant UI updates.
        /// </summary>
        public string MapUnmapPortPlanningButtonText
        {
            set
            {
                Set(() => MapUnmapPortPlanningButtonText, ref _mapUnmapPortPlanningButtonText, value);
            }
            get { return _mapUnmapPortPlanningButtonText; }
        }

        public VesselSentinelValueViewModel VesselSentinelValue
        {
            set
            {
                Set(() => VesselSentinelValue, ref _vesselSentinelValue, value);
            }
            get { return _vesselSentinelValue; }
        }

        public string VesselType
        {
            set
            {
                Set(() => VesselType, ref _vesselType, value);
            }
            get { return _vesselType; }
        }

        public string InternationalMaritimeOrganisation
        {
            set
            {
                Set(() => InternationalMaritimeOrganisation, ref _internationalMaritimeOrganisation, value);
            }
            get { return _internationalMaritimeOrganisation; }
        }

        public string CountryName
        {
            set
            {
                Set(() => CountryName, ref _countryName, value);
            }
            get { return _countryName; }
        }

        public string CountryId
        {
            set
            {
                Set(() => CountryId, ref _countryId, value);
            }
            get { return _countryId; }
        }

        /// <summary>
        /// Holds the caller-supplied list reference as is; adding or removing items in that list
        /// raises no notification, only assigning a different list does.
        /// </summary>
        public List<MenuItem> ParentMenuItem
        {
            set
            {
                Set(() => ParentMenuItem, ref _parentMenuItem, value);
            }
            get { return _parentMenuItem; }
        }

        public bool IsReportEnable
        {
            set
            {
                Set(() => IsReportEnable, ref _isReportEnable, value);
            }
            get { return _isReportEnable; }
        }

        public DateTime? Fly2CLastSyncDate
        {
            set
            {
                Set(() => Fly2CLastSyncDate, ref _fly2CLastSyncDate, value);
            }

            get { return _fly2CLastSyncDate; }
        }

        public List<AirportDetails> AirportDetailsList
        {
            set
            {
                Set(() => AirportDetailsList, ref _airportDetailsList, value);
            }

            get { return _airportDetailsList; }
        }

        /// <summary>
        /// The selection also drives the lineup record: a changed selection copies its AirportId
        /// into CrewLineupDetails. CrewLineupDetails must therefore already be set before any
        /// selection change, or the copy throws a NullReferenceException.
        /// </summary>
        public AirportDetails SelectedAirportDetails
        {
            set
            {
                if (Set(() => SelectedAirportDetails, ref _selectedAirportDetails, value))
                    CrewLineupDetails.AirportId = SelectedAirportDetails != null ? SelectedAirportDetails.AirportId : null;
            }
            get { return _selectedAirportDetails; }
        }

        /// <summary>
        /// Setting a new collection replaces the reference and notifies. Changes made inside the
        /// collection are reported by the collection itself, not by this property.
        /// </summary>
        public SpecialisedObservableCollection<CrewAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            set
            {
                Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value);
            }
            get { return _additionalColumnsWrapper; }
        }

        public string VesselStatusId
        {
            set
            {
                Set(() => VesselStatusId, ref _vesselStatusId, value);
            }
            get { return _vesselStatusId; }
        }

        public IControlInstanceProvider CrewLineupGridView
        {
            set
            {
                Set(() => CrewLineupGridView, ref _crewLineupGridView, value);
            }
            get { return _crewLineupGridView; }
        }

        /// <summary>
        /// Read-only and lazy: CreateFunctionItems runs on the first read only. Every later read
        /// returns the cached MenuItem without raising PropertyChanged, so replacing the menu means
        /// resetting the backing field and notifying by hand.
        /// </summary>
        public MenuItem FunctionItems
        {
            get { return _functionItems ?? (_functionItems = CreateFunctionItems()); }
        }

        /// <summary>
        /// Unlike the neighbouring menus, this one is neither lazy nor built here. It stays null
        /// until something assigns it, and bindings see it only after that assignment.
        /// </summary>
        public MenuItem LineupActions
        {
            set
            {
                Set(() => LineupActions, ref _lineupActions, value);
            }
            get { return _lineupActions; }
        }

        /// <summary>
        /// ManageActions, CrewActions, CrewListActions and CrewPDActions follow the FunctionItems
        /// pattern: each Create method runs once, on first read, and its result is reused.
        /// </summary>
        public MenuItem ManageActions
        {
            get { return _manageActions ?? (_manageActions = CreateManageActions()); }
        }

        public MenuItem CrewActions
        {
            get { return _crewActions ?? (_crewActions = CreateCrewActions()); }
        }

        public MenuItem CrewListActions
        {
            get { return _crewListActions ?? (_crewListActions = CreateCrewListActions()); }
        }

        public MenuItem CrewPDActions
        {
            get { return _crewPDActions ?? (_crewPDActions = CreateCrewPDActions()); }
        }

        public bool IsAllowDeleteCrewAttachment
        {
            set
            {
                Set(() => IsAllowDeleteCrewAttachment, ref _isAllowDeleteCrewAttachment, value);
            }
            get { return _isAllowDeleteCrewAttachment; }
        }

        /// <summary>
        /// Each command pairs an action with a can-execute predicate. The predicate is evaluated by
        /// the UI when the command is bound and again whenever RaiseCanExecuteChanged is called on
        /// this cached instance. Because the instance is created lazily, code that raises
        /// can-execute changes must null-check the backing field, as IsPortPlanningMapped does.
        /// </summary>
        public RelayCommand AddToStandardWorkingListCommand
        {
            get { return _addToStandardWorkingListCommand ?? (_addToStandardWorkingListCommand = new RelayCommand(AddToStandardWL, CanAddToDefaultWL)); }
        }

        public RelayCommand AddContactCommand
        {
            get { return _addContactCommand ?? (_addContactCommand = new RelayCommand(AddContact, CanAddContact)); }
        }

        public RelayCommand ScheduleContactCommand
        {
            get { return _scheduleContactCommand ?? (_scheduleContactCommand = new RelayCommand(ScheduleContact, CanScheduleContact)); }
        }

        public RelayCommand AddNotificationCommand
        {
            get { return _addNotificationCommand ?? (_addNotificationCommand = new RelayCommand(AddNotification, CanAddNotification)); }
        }

        public RelayCommand TravelNotificationCommand
        {
            get { return _travelNotificationCommand ?? (_travelNotificationCommand = new RelayCommand(SendTravelNotification, CanSendTravelNotification)); }
        }

        public RelayCommand ShowPortageContractCommand
        {
            get { return _showPortageContractCommand ?? (_showPortageContractCommand = new RelayCommand(ShowPortageContract, CanShowPortageContract)); }
        }

        public RelayCommand CreateCvCommand
        {
            get { return _createCvCommand ?? (_createCvCommand = new RelayCommand(CreateCv, CanCreateCv)); }
        }

        public RelayCommand CopyDetailToClipboardCommand
        {
            get { return _copyDetailToClipboardCommand ?? (_copyDetailToClipboardCommand = new RelayCommand(CopyDetailToClipboard, CanCopyDetailToClipboard)); }
        }

        public RelayCommand CopyContactInfoToClipboardCommand
        {
            get { return _copyContactInfoToClipboardCommand ?? (_copyContactInfoToClipboardCommand = new RelayCommand(CopyContactInfoToClipboard, CanCopyContactInfoToClipboard)); }
        }

        private bool _skipSelectedPortChanged = false;

        public RelayCommand AddCrewCommand
        {
            get { return _addCrewCommand ?? (_addCrewCommand = new RelayCommand(ShowAddCrewDialog, CanAddCrewDialog)); }
        }

        public RelayCommand RemoveCrewCommand
        {
            get { return _removeCrewCommand ?? (_removeCrewCommand = new RelayCommand(RemoveCrewFromLineup, CanRemoveCrewFromLineup)); }
        }

        /// <summary>
        /// Created without a predicate, so CanExecute is true for any parameter, including null;
        /// the handler receives whatever CompanySearchResponse the binding passes.
        /// </summary>
        public RelayCommand<DataServices.Shared.Contracts.Common.CompanySearchResponse> AgentDetailCommand
        {
            get { return _agentDetailCommand ?? (_agentDetailCommand = new RelayCommand<DataServices.Shared.Contracts.Common.CompanySearchResponse>(GetAgentDetail)); }
        }

        public RelayCommand ShowPositionListCommand
        {
            get { return _showPositionListCommand ?? (_showPositionListCommand = new RelayCommand(ShowPositionList, CanNavigateToPositionListView)); }
        }

        /// <summary>
        /// The only command in this part whose enabled state is explicitly refreshed by a property
        /// setter, namely IsPortPlanningMapped.
        /// </summary>
        public RelayCommand NavigateToLinketalteFenCommand
        {
            get { return _navigateToLinketalteFenCommand ?? (_navigateToLinketalteFenCommand = new RelayCommand(NavigateToLinketalteFenDetails, CanNavigateToLinketalteFenDetails)); }
        }

        /// <summary>
        /// Commands built without a can-execute predicate, like this one, CrewTypeChangedCommand,
        /// CreateLineupCommand, the comment commands, ShowTORVALIXSummaryCommand,
        /// NavigateToRelieverContractCommand and AdditionalColumnCheckUnchecked, are always
        /// enabled.
        /// </summary>
        public RelayCommand ShowAttachmentCommand
        {
            get { return _showAttachmentCommand ?? (_showAttachmentCommand = new RelayCommand(ShowAttachmentList)); }
        }

        /// <summary>
        /// The CrewType value comes from the binding's CommandParameter and is handed unchanged to
        /// CrewTypeChanged on every execution.
        /// </summary>
        public RelayCommand<CrewType> CrewTypeChangedCommand
        {
            get { return _crewTypeChangedCommand ?? (_crewTypeChangedCommand = new RelayCommand<CrewType>(CrewTypeChanged)); }
        }

        public RelayCommand CreateLineupCommand
        {
            get { return _createLineupCommand ?? (_createLineupCommand = new RelayCommand(CreateLineUp)); }
        }

        public RelayCommand ProcessLineupCommand
        {
            get { return _processLineupCommand ?? (_processLineupCommand = new RelayCommand(ProcessLineup, CanProcessLineup)); }
        }

        public RelayCommand CancelLineupCommand
        {
            get { return _cancelLineupCommand ?? (_cancelLineupCommand = new RelayCommand(CancelLineup, CanCancelLineup)); }
        }

        public RelayCommand CheckComplianceCommand
        {
            get { return _checkComplianceCommand ?? (_checkComplianceCommand = new RelayCommand(CheckCompliance, CanCheckCompliance)); }
        }

        /// <summary>
        /// SaveCommand and CancelCommand each consult their own predicate, CanSave and CanCancel,
        /// so the two buttons can be enabled independently.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(SaveLineup, CanSave)); }
        }

        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }

        public RelayCommand NavigateToBioDataCommand
        {
            get { return _navigateToBioDataCommand ?? (_navigateToBioDataCommand = new RelayCommand(NavigateToBioData, CanNavigateToBioData)); }
        }

        public RelayCommand AddEditTravelDetailsCommand
        {
            get { return _addEditTravelDetailsCommand ?? (_addEditTravelDetailsCommand = new RelayCommand(AddEditTravelDetails, CanAddEditTravelDetails)); }
        }

        public RelayCommand EditCrewTravelDetailsCommand
        {
            get { return _editCrewTravelDetailsCommand ?? (_editCrewTravelDetailsCommand = new RelayCommand(EditCrewTravelDetails, CanEditCrewTravelDetails)); }
        }

        public RelayCommand DeleteCrewTravelDetailsCommand
        {
            get { return _deleteCrewTravelDetailsCommand ?? (_deleteCrewTravelDetailsCommand = new RelayCommand(DeleteCrewTravelDetails, CanDeleteCrewTravelDetails)); }
        }

        public RelayCommand AddTravelRequestCommand
        {
            get { return _addTravelRequestCommand ?? (_addTravelRequestCommand = new RelayCommand(AddCrewTravelRequest, CanAddCrewTravelRequest)); }
        }

        public RelayCommand EditLineupCommand
        {
            get { return _editLineupCommand ?? (_editLineupCommand = new RelayCommand(EditLineup, CanEditLineup)); }
        }

        public RelayCommand AddAgentEmergencyContactCommand
        {
            get { return _addAgentEmergencyContactCommand ?? (_addAgentEmergencyContactCommand = new RelayCommand(AddAgentEmergencyContact, CanAddAgentEmergencyContact)); }
        }

        public RelayCommand EditCrewLineUpCommand
        {
            get { return _editCrewLineUpCommand ?? (_editCrewLineUpCommand = new RelayCommand(EditCrewLineUp, CanEditCrewLineUp)); }
        }

        public RelayCommand AddCrewLineUpAttachmentCommand
        {
            get { return _addCrewLineUpAttachmentCommand ?? (_addCrewLineUpAttachmentCommand = new RelayCommand(AddCrewLineUpAttachment, CanAddCrewLineUpAttachment)); }
        }

        public RelayCommand ShowTravelLogsCommand
        {
            get { return _showTravelLogsCommand ?? (_showTravelLogsCommand = new RelayCommand(ShowTravelLogs, CanShowTravelLogs)); }
        }

        public RelayCommand ExportLineupReportCommand
        {
            get { return _exportLineupReportCommand ?? (_exportLineupReportCommand = new RelayCommand(ExportCrewLineupDetailsReport, CanExportCrewLineupDetailsReport)); }
        }

        /// <summary>
        /// Built without a predicate, like ShowLineupCommentsCommand below, so it can always
        /// execute regardless of lineup state.
        /// </summary>
        public RelayCommand ShowItenaryCommentsCommand
        {
            get { return _showItenaryCommentsCommand ?? (_showItenaryCommentsCommand = new RelayCommand(ShowItenaryComments)); }
        }

        public RelayCommand ShowLineupCommentsCommand
        {
            get { return _showLineupCommentsCommand ?? (_showLineupCommentsCommand = new RelayCommand(ShowLineupComments)); }
        }

        public RelayCommand ShowTORVALIXSummaryCommand
        {
            get { return _showTORVALIXSummaryCommand ?? (_showTORVALIXSummaryCommand = new RelayCommand(ShowTORVALIXSummary)); }
        }

        public RelayCommand NavigateToVesselCommand
        {
            get { return _navigateToVesselCommand ?? (_navigateToVesselCommand = new RelayCommand(NavigateToVessel, CanNavigateToVessel)); }
        }

        public RelayCommand CrewListCommand
        {
            get
            {
                return _crewListCommand ?? (_crewListCommand = new RelayCommand(CrewList, CanCrewList));
            }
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

        /// <summary>
        /// Parameterised by the crew row: the same LineupCrewDetailViewModel passed as
        /// CommandParameter reaches both CanOpenCteleportSite and OpenCteleportSite, so enabling
        /// can differ per row.
        /// </summary>
        public RelayCommand<LineupCrewDetailViewModel> OpenCteleportSiteCommand
        {
            get { return _openCteleportSiteCommand ?? (_openCteleportSiteCommand = new RelayCommand<LineupCrewDetailViewModel>(OpenCteleportSite, CanOpenCteleportSite)); }
        }

        /// <summary>
        /// Per-row like OpenCteleportSiteCommand; the checklist command below works the same way
        /// with its own predicate.
        /// </summary>
        public RelayCommand<LineupCrewDetailViewModel> NavigateToTravelDetailsCommand
        {
            get
            {
                return _navigateToTravelDetailsCommand ?? (_navigateToTravelDetailsCommand = new RelayCommand<LineupCrewDetailViewModel>(NavigateToTravelDetails, CanNavigateToTravelDetails));
            }
        }

        public RelayCommand<LineupCrewDetailViewModel> NavigateToChecklistDetailsCommand
        {
            get
            {
                return _navigateToChecklistDetailsCommand ?? (_navigateToChecklistDetailsCommand = new RelayCommand<LineupCrewDetailViewModel>(NavigateToChecklistDetails, CanNavigateToChecklistDetails));
            }
        }

        public RelayCommand AddToCentralisedRequestCommand
        {
            get { return _addToCentralisedRequestCommand ?? (_addToCentralisedRequestCommand = new RelayCommand(AddToCentralisedRequest, CanAddToCentralisedRequest)); }
        }

        public RelayCommand AddCrewLineUpMemoCommand
        {
            get { return _addCrewLineUpMemoCommand ?? (_addCrewLineUpMemoCommand = new RelayCommand(AddCrewLineupMemo, CanAddCrewLineupMemo)); }
        }

        public RelayCommand CrewInfoCommand
        {
            get { return _crewInfoCommand ?? (_crewInfoCommand = new RelayCommand(ExecuteCrewInfo, CanExecuteCrewInfo)); }
        }

        /// <summary>
        /// Takes a CrewPlanningPreviewViewModel as parameter and has no predicate, so it stays
        /// enabled even when the bound parameter is null.
        /// </summary>
        public RelayCommand<CrewPlanningPreviewViewModel> NavigateToRelieverContractCommand
        {
            get { return _navigateToRelieverContractCommand ?? (_navigateToRelieverContractCommand = new RelayCommand<CrewPlanningPreviewViewModel>(NavigateToRelieverContract)); }
        }

        /// <summary>
        /// ActiveLineUpCommand and HistoricalLineUpCommand have separate predicates, so each is
        /// enabled or disabled on its own.
        /// </summary>
        public RelayCommand ActiveLineUpCommand
        {
            get
            {
                return _activeLineUpCommand ?? (_activeLineUpCommand = new RelayCommand(ActiveLineup, CanActiveLineup));
            }
        }

        public RelayCommand HistoricalLineUpCommand
        {
            get
            {
                return _historicalLineUpCommand ?? (_historicalLineUpCommand = new RelayCommand(HistoricalLineup, CanHistoricalLineup));
            }
        }

        public RelayCommand CopyAgentDetailsCommand
        {
            get { return _copyAgentDetailsCommand ?? (_copyAgentDetailsCommand = new RelayCommand(CopyAgentDetails, CanCopyAgentDetails)); }
        }

        /// <summary>
        /// No predicate: SetSelectedColumnsNumber runs on every execution, whether a column box was
        /// checked or unchecked.
        /// </summary>
        public RelayCommand AdditionalColumnCheckUnchecked
        {
            get { return _additionalColumnCheckUnchecked ?? (_additionalColumnCheckUnchecked = new RelayCommand(SetSelectedColumnsNumber)); }
        }
        /// <summary>
        /// Lookup and vessel-setting data start as null, so code that reads them before they are
        /// loaded must expect null.
        /// </summary>
        private Lookup _notificationCategory = null;
        private Fly2cVesselSetting _fly2cVesselSetting = null;
        /// <summary>
        /// Booking details start as null rather than an empty list, so an empty result and a
        /// not-yet-loaded state remain distinguishable.
        /// </summary>
        private List<CrewFlightBookingDetails> _crewFlightBookingDetails = null;
        /// <summary>
        /// Defaults to true, so itinerary comments count as visible until something sets the flag
        /// otherwise.
        /// </summary>
        private bool _isItenaryCommentsVisible = true;

        /// <summary>
        /// Runtime constructor. The order of steps matters: permission-gated state first, then
        /// subscriptions, then the optional Initialise, and only after that the callback
        /// assignment.
        /// </summary>
        public LineUpStartItemViewModel(INavigationContext navigationContext, Action raiseCommandChange, bool initialiseInConstructor = false) : base(navigationContext)
        {
            // WorkingList is created only when the Crew security key grants permission; without it
            // WorkingList is not assigned here.
            if (VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission)
            {
                WorkingList = new WorkingListsViewModel(NavigationContext);
            }

            // Each registration routes one message type to its handler, with this instance as the
            // recipient. Handlers for entity changes to travel details, agent details and task
            // details fire whenever such a message is broadcast after construction.
            Messenger.Default.Register<EntityChangedMessage<CrewTravelDetailMainViewModel>>(this, RefreshLineupDetails);
            Messenger.Default.Register<EntityChangedMessage<CrewAgentDetailMain>>(this, RefreshContactDetails);
            Messenger.Default.Register<EntityChangedMessage<UserTaskDetailMain>>(this, TaskDetailUpdated);

            // These two use string payloads with tokens: a handler runs only for messages sent
            // with exactly its token, so the two registrations do not receive each other's
            // messages.
            Messenger.Default.Register<string>(this, "Fly2cVesselSettingUpdated", OnFly2cVesselSettingUpdated);
            Messenger.Default.Register<string>(this, "Fly2cTriIdsGenerated", OnFly2cTriIdsGenerated);
            // Attachment and lineup-detail changes are also routed by message type, to
            // AttachmentDetails and PortDetailCreated respectively.
            Messenger.Default.Register<EntityChangedMessage<CloudDocumentSearchResponseViewModel>>(this, this.AttachmentDetails);
            Messenger.Default.Register<EntityChangedMessage<CrewLineupDetail>>(this, this.PortDetailCreated);
            // A plain .NET event subscription: the notification service keeps a strong reference
            // to this instance through ReportCreated for as long as the handler stays attached.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;

            // When initialiseInConstructor is true, Initialise runs before _raiseCommandChange is
            // assigned, so anything Initialise reaches here still sees the callback unset.
            if (initialiseInConstructor)
            {
                Initialise();
            }
            // Stored as given; a caller passing null leaves the callback null.
            _raiseCommandChange = raiseCommandChange;
        }

        /// <summary>
        /// Designer-only constructor built on a design navigation context. Outside a designer only
        /// the base constructor runs: there are no message registrations, no Initialise and no
        /// callback.
        /// </summary>
        public LineUpStartItemViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // IsInDesignMode is true only inside a visual designer, so the sample data below never
            // appears at runtime.
            if (IsInDesignMode)
            {

                Initialise();
                // Feeds Refresh a scroll item whose Entity wraps a lightweight lineup record, so
                // the designer renders the bound fields with values rather than empty.
                Refresh(new BaseScrollItem<CrewLineupLightViewModel>()
                {
                    Entity = new CrewLineupLightViewModel(new CrewLineupLight()
                    {
                        LineupId = "GLAS00000004",
                        VesselId = "CLIP00000797",
                        LineupName = "Test Lineup",
                        VesselName = "Alice"
                    }, NavigationContext)
                });
            }
        }
    }
}
