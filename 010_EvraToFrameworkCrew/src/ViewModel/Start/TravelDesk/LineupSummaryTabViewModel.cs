/*
 * View-model state for the "LINEUP SUMMARY" tab of the travel desk. It keeps two selectable
 * collections, one of lineups and one of crew rows, whose selection events go to the
 * OnSelectedLineupChanged, OnSelectedCrewChanged and OnSelectedCrewsChanged handlers, plus a cache
 * of lookup and response lists used as rows and details are filled. The constructor stores two
 * callbacks from the owner, and OnSelected uses one of them to report that this tab is showing.
 * Initialise must run before use: it registers messenger handlers, builds the details panel, fresh
 * collections and the context menu, then awaits four concurrent loads before setting up the
 * row-selection URL. Commands and grid actions are built lazily on first read and then reused.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Airport;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewCompliance;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.TravelDesk
{
    public partial class LineupSummaryTabViewModel : TabItemViewModel<TravelDeskLineupSummaryRequest>
    {
        #region Variables
        /// <summary>
        /// Owner callback taken in the constructor; OnSelected invokes it with false each time this
        /// tab becomes the selected one.
        /// </summary>
        private Action<bool> _isAwaitingAcceptanceOrAcceptedTabSelected;
        /// <summary>
        /// Owner callback taking a nullable flag and an integer, taken in the constructor and held
        /// for the lifetime of this view model.
        /// </summary>
        private Action<bool?, int> _onTravelRecordCreated;
        private List<CrewLineupDetailsResponse> _lineupDetailsResponses;
        private List<EvraTo.Framework.Common.Model.VesselDetails.VesselDetailsResponse> _crewVesselDetailsResponses;
        private List<EvraTo.Framework.Common.Model.Port.PortDetailsResponse> _lineupPortDetailsResponses;
        private List<EvraTo.Framework.Common.Model.Company.CompanyDetailsResponse> _companyDetailsResponses;
        private List<AirportResponse> _airportDetailResponse;
        private List<EvraTo.Framework.Common.Model.VChat.ChannelCountByTagsResponse> _vChatLineupCount;
        private List<TravelDeskLineupSummaryResponse> _travelDeskLineupSummary;
        private bool _isHistoricalLineup;
        private List<Action> _addReportsCommandsList;
        private List<CrewFormTemplateTypeLookup> _formTemplateTypes;
        private List<MenuDetail> _menus;
        private bool _hasCrewListAccess;
        /// <summary>
        /// Separate from CrewListDetailsCollection, so a single-row refresh can be built without
        /// replacing the bound crew list.
        /// </summary>
        private SpecialisedObservableCollection<CrewTravelDeskDetailsViewModel> _singleRefreshCrewListDetailsCollection;
        private List<CrewSignOffTypeDetails> _signOffReasonList;
        /// <summary>
        /// Keyed by string and reset to an empty dictionary on every Initialise, so configuration
        /// cached for an earlier load does not carry over.
        /// </summary>
        private Dictionary<string, VesselConfigurationDetailsResponse> _vesselConfigItems;
        private string _selectedLnpIdForAttachment;
        private List<CrewServiceAdditionalDetailsResponse> _crewServiceDetails;
        private List<EvraTo.Framework.Common.Model.DocumentAPI.CloudDocumentCrewAttachmentCountResponse> _cloudDocumentCrewAttachmentCount;
        private List<CrewAirportDetailsResponse> _crewAirportDetailsResponses;
        private List<CrewContactDetailsResponse> _crewContactDetails;
        private List<VesselManagmentServicesResponse> _vesselManagmentResponse;
        private List<VesselTopActiveManagmentDetailResponse> _topActiveManagmentDetailResponse;
        private List<CrewRanksDetailsResponse> _crewRanksDetailsResponses;
        private List<NationalityDetailsResponse> _nationalityDetailsResponses;
        private List<CrewServiceDetailResponse> _crewServiceDetailResponse;
        private List<CrewStatusColorDetail> _mobCheclistStatusColorCodes;
        private List<CrewPersonalDetailsResponse> _crewPersonalDetailsResponses;
        private List<CrewTravelSegmentDetailsResponse> _crewTravelSegmentDetailsResponse;
        private List<CrewServiceAdditionalDetailsResponse> _crewAdditionalServiceDetailsResponse;
        private List<CrewMobilisationHeaderDetailsResponse> _crewMobilisationCheckListHeaderDetailsResponse;
        private List<CrewTravelDetailsResponse> _crewTravelDetailsResponse;
        private List<CrewTrainingMatrixComplianceDetailsChangeLogResponse> _travelDetailLog;
        private List<CrewTrainingMatrixComplianceDetailsChangeLogCountResponse> _travelDetailLogCount;
        private List<CrewTravelSummaryResponse> _travelSummaryResponses;
        private List<EvraTo.Framework.Common.Model.DocumentAPI.CloudDocumentCountResponse> _cloudDocumentCountResponses;
        /// <summary>
        /// Per-key flags held in a string-keyed dictionary, alongside _vesselConfigItems.
        /// </summary>
        private Dictionary<string, bool> _isCrewChangeForVessel;
        private bool _isCrewUsingMobileApp = false;
        private string _omniUserId;
        private List<MenuItem> _parentMenuItem;
        private List<MenuItem> _lineUpContextMenu;
        private MenuItem _crewGridAction;
        private MenuItem _lineupGridAction;
        private SpecialisedObservableCollection<MenuItem> _crewListContextMenu;
        private bool _isCrewChangeEnable;
        private bool _canShowBookTicketsGroup;
        private TravelDeskSummaryAdditionalDetailsViewModel _detailsView;
        /// <summary>
        /// Travel type keys and descriptions are read from EnumsHelper once per instance; the key
        /// value is passed through Convert.ToInt32 so it can be compared directly with integer type
        /// ids.
        /// </summary>
        private int _onsignerTravelTypeId = Convert.ToInt32(DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(TravelType.OnSigner));
        private string _onsignerTravelTypeDescription = DataServices.Shared.Enumerations.EnumsHelper.GetDescription(TravelType.OnSigner);
        private int _offsignerTravelTypeId = Convert.ToInt32(DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(TravelType.OffSigner));
        private string _offsignerTravelTypeDescription = DataServices.Shared.Enumerations.EnumsHelper.GetDescription(TravelType.OffSigner);
        /// <summary>
        /// Starts false, so a refresh does not filter the crew travel details until this flag is
        /// set.
        /// </summary>
        private bool _filterCrewTravelDetailAfterRefresh = false;
        private bool _isReportEnable;
        /// <summary>
        /// Explicitly null rather than empty until booking details are loaded, so code reading it
        /// can tell "not loaded" apart from "no bookings".
        /// </summary>
        private List<EvraTo.Framework.Common.Model.CrewFly2c.CrewFlightBookingDetails> _crewFlightBookingDetails = null;
        private RelayCommand _navigateAddEditCommand;
        private RelayCommand<CrewTravelDeskDetailsViewModel> _navigateToChecklistDetailsCommand;
        private RelayCommand<CrewTravelDeskDetailsViewModel> _navigateToBioCommand;
        private RelayCommand _exportLineupCommand;
        private RelayCommand _exportLineupReportCommand;
        private RelayCommand _editLineupCommand;
        private RelayCommand _addCrewLineUpAttachmentCommand;
        private RelayCommand _addEditTravelDetailsCommand;
        private RelayCommand _editCrewTravelDetailsCommand;
        private RelayCommand _deleteCrewTravelDetailsCommand;
        private RelayCommand _bookTicketsCommand;
        private RelayCommand _cancelBookTicketCommand;
        private RelayCommand _crewInfoCommand;
        private RelayCommand _copyDetailToClipboardCommand;
        private RelayCommand _copyContactInfoToClipboardCommand;
        private RelayCommand _crewChangeCommand;
        private RelayCommand _addTravelRequestCommand;
        private RelayCommand _showLineupLogsCommand;
        private RelayCommand<LineupTravelDeskDetailsViewModel> _navigateLineupCommand;
        private RelayCommand<LineupTravelDeskDetailsViewModel> _navigateToCrewListCommand;
        
        #endregion

        #region Helper Methods
        /// <summary>
        /// Recomputed on every read from the local clock. The stamp is year, month, day, 24-hour
        /// hour, minutes, seconds and milliseconds with no separators, so exported names sort by
        /// time and two exports rarely collide.
        /// </summary>
        public string ExportFileName => "TravelDeskSummary_" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
        /// <summary>
        /// Evaluated on every read by asking the module service for one security key under "Crew";
        /// the binding sees the current permission, not one cached at load time.
        /// </summary>
        public bool IsAddRemoveCrewDropDownPathButtonVisible => VMService.ModuleService.GetSecurityKey("Crew", "3D78EEE3-267D-43BB-834B-CEB2FFD79926").Permission;

        #region DropDown Button Visibility       
        /// <summary>
        /// Visible when either of two "Crew" security keys grants permission; both lookups run on
        /// each read unless the first already grants it.
        /// </summary>
        public bool IsALineupDetailsDropDownPathButtonVisible => VMService.ModuleService.GetSecurityKey("Crew", "0B31B83D-4F5B-4415-8F3E-A428679E811E").Permission
                                                                        || VMService.ModuleService.GetSecurityKey("Crew", "5C687B05-69FC-4484-98FC-DC69A3D9141D").Permission;

        /// <summary>
        /// Same either-of-two-keys rule as the lineup details drop-down, with its own pair of keys.
        /// </summary>
        public bool IsACrewTravelDetailsDropDownPathButtonVisible => VMService.ModuleService.GetSecurityKey("Crew", "0774040E-E216-476F-91D3-9388800DC0DC").Permission
                                                                        || VMService.ModuleService.GetSecurityKey("Crew", "73874FCF-412C-4658-9E08-2D56332A9A06").Permission;
        #endregion

        public List<MenuItem> ParentMenuItem
        {
            get { return _parentMenuItem; }
            set
            {
                // MvvmLight's Set only assigns and raises PropertyChanged when the new list
                // differs from the stored one, so reassigning the same instance does not refresh
                // the binding.
                this.Set(() => this.ParentMenuItem, ref _parentMenuItem, value);
            }
        }

        public List<MenuItem> LineUpContextMenu
        {
            get { return _lineUpContextMenu; }
            set
            {
                this.Set(() => this.LineUpContextMenu, ref _lineUpContextMenu, value);
            }
        }

        /// <summary>
        /// Built by CreateCrewGridAction on first read and cached, so every later read returns the
        /// same MenuItem instance.
        /// </summary>
        public MenuItem CrewGridAction =>
            _crewGridAction ?? (_crewGridAction = CreateCrewGridAction());

        /// <summary>
        /// Same lazy, cache-once pattern as CrewGridAction, using CreateLineupGridAction.
        /// </summary>
        public MenuItem LineupGridAction =>
            _lineupGridAction ?? (_lineupGridAction = CreateLineupGridAction());

        public SpecialisedObservableCollection<MenuItem> CrewListContextMenu
        {
            get { return _crewListContextMenu; }
            set
            {
                this.Set(() => this.CrewListContextMenu, ref _crewListContextMenu, value);
            }
        }

        /// <summary>
        /// Yields 0 when the crew collection is null or has no items, and its Count otherwise, so
        /// bindings never see a null-reference failure.
        /// </summary>
        public int CrewListDetailCount => CrewListDetailsCollection != null && CrewListDetailsCollection.Any() ? CrewListDetailsCollection.Count : 0;

        public bool IsCrewChangeEnable
        {
            get { return _isCrewChangeEnable; }
            set
            {
                this.Set(() => this.IsCrewChangeEnable, ref _isCrewChangeEnable, value);
            }
        }

        public bool CanShowBookTicketsGroup
        {
            get { return _canShowBookTicketsGroup; }
            set
            {
                this.Set(() => this.CanShowBookTicketsGroup, ref _canShowBookTicketsGroup, value);
            }
        }

        public TravelDeskSummaryAdditionalDetailsViewModel DetailsView
        {
            get { return _detailsView; }
            set
            {
                this.Set(() => this.DetailsView, ref _detailsView, value);
            }
        }

        public bool IsReportEnable
        {
            get { return _isReportEnable; }
            set
            {
                this.Set(() => this.IsReportEnable, ref _isReportEnable, value);
            }
        }

        #endregion

        #region Collection Properties

        /// <summary>
        /// Backing fields for the two grids; both are reassigned in the constructor and again in
        /// Initialise.
        /// </summary>
        private SpecialisedObservableCollection<LineupTravelDeskDetailsViewModel> _lineupListDetailsCollection;
        private SpecialisedObservableCollection<CrewTravelDeskDetailsViewModel> _crewListDetailsCollection;
        /// <summary>
        /// Lineup grid source. Its single-selection event drives OnSelectedLineupChanged, and it is
        /// wired again whenever a new instance is assigned.
        /// </summary>
        public SpecialisedObservableCollection<LineupTravelDeskDetailsViewModel> LineupListDetailsCollection
        {
            get { return _lineupListDetailsCollection; }
            set
            {
                this.Set(() => this.LineupListDetailsCollection, ref _lineupListDetailsCollection, value);
            }
        }
        
        /// <summary>
        /// Crew grid source. It raises both single-item and multi-item selection events, wired to
        /// OnSelectedCrewChanged and OnSelectedCrewsChanged.
        /// </summary>
        public SpecialisedObservableCollection<CrewTravelDeskDetailsViewModel> CrewListDetailsCollection
        {
            get { return _crewListDetailsCollection; }
            set
            {
                this.Set(() => this.CrewListDetailsCollection, ref _crewListDetailsCollection, value);
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Every command below is created on first read and then reused, so its execute and
        /// can-execute delegates are bound only once per view model.
        /// </summary>
        public RelayCommand NavigateAddEditCommand =>
            _navigateAddEditCommand ?? (_navigateAddEditCommand = new RelayCommand(NavigateAddEditDialog));

        /// <summary>
        /// Takes the clicked crew row as its parameter; CanNavigateToChecklistDetails receives the
        /// same row to decide whether the command is enabled.
        /// </summary>
        public RelayCommand<CrewTravelDeskDetailsViewModel> NavigateToChecklistDetailsCommand =>
            _navigateToChecklistDetailsCommand ?? (_navigateToChecklistDetailsCommand = new RelayCommand<CrewTravelDeskDetailsViewModel>(NavigateToChecklistDetails, CanNavigateToChecklistDetails));

        /// <summary>
        /// No can-execute delegate is given, so MvvmLight treats this command as always executable.
        /// </summary>
        public RelayCommand<CrewTravelDeskDetailsViewModel> NavigateToBioCommand =>
            _navigateToBioCommand ?? (_navigateToBioCommand = new RelayCommand<CrewTravelDeskDetailsViewModel>(NavigateToCrewBio));

        /// <summary>
        /// Export availability is re-checked through CanExportLineupDetails whenever the command's
        /// CanExecute is queried.
        /// </summary>
        public RelayCommand ExportLineupCommand =>
            _exportLineupCommand ?? (_exportLineupCommand = new RelayCommand(ExportLineupDetails, CanExportLineupDetails));

        public RelayCommand ExportLineupReportCommand =>
            _exportLineupReportCommand ?? (_exportLineupReportCommand = new RelayCommand(ExportCrewTravelDetailsReport, CanExportCrewTravelDetailsReport));

        public RelayCommand EditLineupCommand =>
            _editLineupCommand ?? (_editLineupCommand = new RelayCommand(EditLineup, CanEditLineup));

        public RelayCommand AddCrewLineUpAttachmentCommand =>
            _addCrewLineUpAttachmentCommand ?? (_addCrewLineUpAttachmentCommand = new RelayCommand(AddCrewTravelAttachment, CanAddCrewTravelAttachment));

        public RelayCommand AddEditTravelDetailsCommand =>
            _addEditTravelDetailsCommand ?? (_addEditTravelDetailsCommand = new RelayCommand(AddTravelDetails, CanAddTravelDetails));

        public RelayCommand EditCrewTravelDetailsCommand =>
            _editCrewTravelDetailsCommand ?? (_editCrewTravelDetailsCommand = new RelayCommand(EditCrewTravelDetails, CanEditCrewTravelDetails));

        public RelayCommand DeleteCrewTravelDetailsCommand =>
            _deleteCrewTravelDetailsCommand ?? (_deleteCrewTravelDetailsCommand = new RelayCommand(DeleteCrewTravelDetails, CanDeleteCrewTravelDetails));

        /// <summary>
        /// Booking is guarded by CanBookTickets; CanShowBookTicketsGroup is a separate property for
        /// the group's visibility.
        /// </summary>
        public RelayCommand BookTicketsCommand =>
            _bookTicketsCommand ?? (_bookTicketsCommand = new RelayCommand(BookTickets, CanBookTickets));

        public RelayCommand CancelBookTicketCommand =>
            _cancelBookTicketCommand ?? (_cancelBookTicketCommand = new RelayCommand(CancelBookTicket, CanCancelBookTicket));

        public RelayCommand CrewInfoCommand =>
            _crewInfoCommand ?? (_crewInfoCommand = new RelayCommand(ExecuteCrewInfo, CanExecuteCrewInfo));

        public RelayCommand CopyDetailToClipboardCommand =>
            _copyDetailToClipboardCommand ?? (_copyDetailToClipboardCommand = new RelayCommand(CopyDetailToClipboard, CanCopyDetailToClipboard));

        public RelayCommand CopyContactInfoToClipboardCommand =>
            _copyContactInfoToClipboardCommand ?? (_copyContactInfoToClipboardCommand = new RelayCommand(CopyContactInfoToClipboard, CanCopyContactInfoToClipboard));

        public RelayCommand CrewChangeCommand =>
            _crewChangeCommand ?? (_crewChangeCommand = new RelayCommand(CrewChange, CanCrewChange));

        public RelayCommand AddTravelRequestCommand =>
            _addTravelRequestCommand ?? (_addTravelRequestCommand = new RelayCommand(AddCrewTravelRequest, CanAddCrewTravelRequest));

        public RelayCommand ShowLineupLogsCommand =>
            _showLineupLogsCommand ?? (_showLineupLogsCommand = new RelayCommand(ShowLineupLogs, CanShowLineupLogs));

        /// <summary>
        /// Like NavigateToCrewListCommand, it takes the lineup row as parameter and has no
        /// can-execute delegate, so it is always enabled.
        /// </summary>
        public RelayCommand<LineupTravelDeskDetailsViewModel> NavigateLineupCommand =>
            _navigateLineupCommand ?? (_navigateLineupCommand = new RelayCommand<LineupTravelDeskDetailsViewModel>(NavigateLineup));

        public RelayCommand<LineupTravelDeskDetailsViewModel> NavigateToCrewListCommand =>
            _navigateToCrewListCommand ?? (_navigateToCrewListCommand = new RelayCommand<LineupTravelDeskDetailsViewModel>(NavigateToCrewList));

        #endregion

        #region Constructor
        /// <summary>
        /// The base receives the tab header text and a false flag. Both collections are built and
        /// their selection handlers attached here, so bindings have non-null sources before
        /// Initialise runs; the two owner callbacks are only stored.
        /// </summary>
        public LineupSummaryTabViewModel(INavigationContext navigationContext, Action<bool> isAwaitingAcceptanceOrAcceptedTabSelected, Action<bool?, int> onTravelRecordCreated)
            : base(navigationContext, "LINEUP SUMMARY", false)
        {
            LineupListDetailsCollection = new SpecialisedObservableCollection<LineupTravelDeskDetailsViewModel>(NavigationContext);
            LineupListDetailsCollection.OnSelectedItemChanged += OnSelectedLineupChanged;

            CrewListDetailsCollection = new SpecialisedObservableCollection<CrewTravelDeskDetailsViewModel>(NavigationContext);
            CrewListDetailsCollection.OnSelectedItemChanged += OnSelectedCrewChanged;
            CrewListDetailsCollection.OnSelectedItemsChanged += OnSelectedCrewsChanged;

            _isAwaitingAcceptanceOrAcceptedTabSelected = isAwaitingAcceptanceOrAcceptedTabSelected;
            _onTravelRecordCreated = onTravelRecordCreated;
        }

        /// <summary>
        /// The null-conditional call means a missing owner callback is skipped silently.
        /// </summary>
        protected override void OnSelected()
        {
            _isAwaitingAcceptanceOrAcceptedTabSelected?.Invoke(false);
        }

        /// <summary>
        /// async void, so callers cannot await it; the work after the Task.WhenAll await finishes
        /// later on the caller's context.
        /// </summary>
        public override async void Initialise()
        {
            // Only bool messages sent with the "RefreshChatCount" token reach RefreshChatCount;
            // untokened bool messages are ignored.
            Messenger.Default.Register<bool>(this, "RefreshChatCount", RefreshChatCount);
            // Registered without a token, so every CrewChangeDetail entity-changed message sent
            // through the default messenger reaches CrewChangePerformed.
            Messenger.Default.Register<EntityChangedMessage<CrewChangeDetail>>(this, CrewChangePerformed);
            IsCrewChangeEnable = false;
            // The details panel gets no second argument and RefreshAttachmentCount as its
            // callback, and starts disabled.
            DetailsView = new TravelDeskSummaryAdditionalDetailsViewModel(NavigationContext, null, RefreshAttachmentCount);
            DetailsView.IsEnabled = false;
            // New collections replace those made in the constructor. Handlers are attached again
            // because subscriptions belong to each collection instance, not to the property.
            LineupListDetailsCollection = new SpecialisedObservableCollection<LineupTravelDeskDetailsViewModel>(NavigationContext);
            LineupListDetailsCollection.OnSelectedItemChanged += OnSelectedLineupChanged;

            CrewListDetailsCollection = new SpecialisedObservableCollection<CrewTravelDeskDetailsViewModel>(NavigationContext);
            CrewListDetailsCollection.OnSelectedItemChanged += OnSelectedCrewChanged;
            CrewListDetailsCollection.OnSelectedItemsChanged += OnSelectedCrewsChanged;

            // The context menu collection is created first, ahead of the call that builds its
            // entries.
            CrewListContextMenu = new SpecialisedObservableCollection<MenuItem>();
            CreateContextMenuItem();

            // Vessel configuration cache starts empty on each Initialise.
            _vesselConfigItems = new Dictionary<string, VesselConfigurationDetailsResponse>();

            // One cancellation token is taken and shared by three of the four loads; GetMenuItems
            // is called without one.
            var token = GetCurrentCancellationToken();
            // The four loads run concurrently, and execution resumes only after all have finished.
            // If any of them faults, the await rethrows and the following URL setup does not run.
            await Task.WhenAll(new Task[] { GetMenuItems(), CheckCrewListAccess(token), GetContactIdAsync(token), GetSignOffReasonList(token)});
            // Runs only after every load has completed, with no row selected yet, hence the null
            // argument.
            SetURLOnRowSelectionChanged(null);
        }

        #endregion
    }
}
