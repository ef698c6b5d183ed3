/*
 * A tab view model that shows the sea-passage events of one voyage as a statement of facts, with
 * context-menu commands, toggles for extra grid columns, and busy and progress state. The
 * constructor stores the navigation parameter, subscribes to two Messenger channels and reads the
 * permission for adding events. Refresh runs on the "StatementOfFactsDetailsTabView" message or
 * when called directly. It copies parameter fields into private state, rebuilds the column
 * toggles, then awaits the vessel header, mode, voyage activity and port-condition loads in that
 * order, four loads in parallel, and three more loads in sequence. The commands are created lazily
 * on first access, and changing the selected row re-evaluates their can-execute state.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage
{
    public partial class StatementOfFactsDetailsTabViewModel : TabItemViewModel<VoyageListParameter>
    {
        /// <summary>
        /// Public delegate field taking two nullable dates and a flag; it is a field, not an event,
        /// so any holder of the view model can replace or invoke it.
        /// </summary>
        public Action<DateTime?, DateTime?, bool> OnCiiTabValueUpdate;
        #region Members
        /// <summary>
        /// When set, closing the tab tells the voyage activity list to reload; see OnClosed.
        /// </summary>
        private bool _canRefreshActivities;
        /// <summary>
        /// Date of the last entry in SeaPassageReport.ActivityDetails when ExtractParameters ran,
        /// whatever its activity type, COSP included.
        /// </summary>
        private DateTime? _lastEventDate;
        /// <summary>
        /// The first noon after the last non-COSP event, worked out in ExtractParameters.
        /// </summary>
        private DateTime? _nextNoonDate;
        private List<PosActivityTypeDetail> _activityTypeList;
        private User _user;
        private VoyageListParameter _parameter;
        private string _vesselId;
        private string _eventId;
        private string _positionListId;
        private PortEventConditionResponse _portEventConditionResponse;
        private List<string> _applicableEventForVerification;
        private SeaPassageSummary _seaPassageSummary;
        private bool _isAnyEventIsIncomplete;
        private DateTime? _eventDateForValidation;
        private DateTime? _faopDate;
        private bool _isDigitalVerificationApplicable;
        /// <summary>
        /// Starts true, unlike the other flags, which default to false.
        /// </summary>
        private bool _isDigitalVerificationInLimit = true;
        private DateTime? _digitalVerificationStartDate;
        private DateTime? _latestEventDateOfVoyageReportingEvent;
        private int? _enableDataCorrectionBasedOnNoOfDays;
        #endregion //Members

        #region Define Severals Active Action and CanExecute

        private List<Action> _addReportsCommands;
        private List<Func<bool>> _addReportsCanAddExecuteCommands;

        #endregion

        #region Properties

        #region Footer


        /// <summary>
        /// Computed from Activity and has no setter, so the binding is notified only when the
        /// Activity setter replaces the whole object. Items added to or removed from the existing
        /// ActivityDetails do not update the footer.
        /// </summary>
        public bool IsFooterVisible
        {
            get { return Activity != null && Activity.ActivityDetails != null && Activity.ActivityDetails.Any(); }
        }
        #endregion
        #region StopWatchMenu
        private bool _isMenuOpen = false;
        public bool IsMenuOpen
        {
            get { return _isMenuOpen; }
            set { Set(() => IsMenuOpen, ref _isMenuOpen, value); }
        }
        #endregion
        private SpecialisedObservableCollection<SeaPassageAdditionalColumnsWrapper> _additionalColumnsWrapper;
        public SpecialisedObservableCollection<SeaPassageAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set { Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }
        #region ProgressBar

        private ProgressIndicator _progress;
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }
        #endregion ProgressBar

        #region Filter Properties
        private bool _canAddSeaPassageEvents;
        public bool CanAddSeaPassageEvents
        {
            get { return _canAddSeaPassageEvents; }
            set { Set(() => CanAddSeaPassageEvents, ref _canAddSeaPassageEvents, value); }
        }
        #endregion

        private List<VoyageReportingMenuItemViewModel> _seaActivitiesTypes;
        public List<VoyageReportingMenuItemViewModel> SeaActivitiesTypes
        {
            get => _seaActivitiesTypes;
            set => Set(() => SeaActivitiesTypes, ref _seaActivitiesTypes, value);
        }
        private string _activityName;
        public string ActivityName
        {
            get
            {
                return _activityName;
            }
            set
            {
                Set(() => ActivityName, ref _activityName, value);
            }
        }

        private VoyageActivityReport _voyageActivity;
        public VoyageActivityReport VoyageActivity
        {
            get { return _voyageActivity; }
            set
            {
                // Set returns true only when the value really changed, so assigning the same
                // report again leaves ActivityName alone.
                if (Set(() => VoyageActivity, ref _voyageActivity, value))
                {
                    // A null report keeps the previous ActivityName instead of clearing it.
                    if (value != null)
                    {
                        // The title comes only from IsVesselLoadedFlag: true gives the loaded
                        // caption, false gives the ballast caption.
                        ActivityName = value.IsVesselLoadedFlag ? "SEA PASSAGE LOADED" : "SEA PASSAGE BALLAST";
                    }
                }
            }
        }
        /// <summary>
        /// Created on the first GetVesselHeaderDetail call and reused on every later refresh.
        /// </summary>
        private VesselHeaderDetailViewModel _vesselHeaderDetail;


        #region Sea passage activites and Category Wise
        private SeaPassageActivity _seaPassageReport;
        public SeaPassageActivity SeaPassageReport
        {
            get => _seaPassageReport;
            set => Set(() => SeaPassageReport, ref _seaPassageReport, value);
        }

        private SeaPassageActivityViewModel _activity;
        public SeaPassageActivityViewModel Activity
        {
            get => _activity;
            set
            {
                // IsFooterVisible depends on Activity, so its notification is raised by hand after
                // each real change.
                if (Set(() => Activity, ref _activity, value))
                {
                    RaisePropertyChanged(() => IsFooterVisible);
                }
            }
        }
        private bool _isAdditionalEventVisible;
        public bool IsAdditionalEventVisible
        {
            get { return _isAdditionalEventVisible; }
            set
            {
                Set(() => IsAdditionalEventVisible, ref _isAdditionalEventVisible, value);
            }
        }
        private SeaPassageReportDetailsViewModel _selectedItem;
        public SeaPassageReportDetailsViewModel SelectedItem
        {
            get => _selectedItem;
            set
            {
                // Edit, Delete, View and the other row commands depend on the selection, so their
                // can-execute state is refreshed only when the selection really changes.
                if (Set(() => SelectedItem, ref _selectedItem, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        private DateTime? _lastReportEventDate;
        public DateTime? LastReportEventDate
        {
            get { return _lastReportEventDate; }
            set
            {
                Set(() => LastReportEventDate, ref _lastReportEventDate, value);
            }
        }
        #endregion //Sea passage activites

        private string _entrySpaId;
        private bool _isEventInIceCondition;
        private bool _isEventInIceConditioncheckbydate;
        private DateTime? _iceconditionEntryDate;
        private DateTime? _iceconditionExitDate;
        private DateTime? _lastEventDateFromIceConditionEntry;
        private bool _isCIIBetweenIceCondition;
        private string _entryEventId;
        private string _entryFAOPId;

        #region TRES_INTEGRATION
        private string _tresVesselRefId;

        public string TresVesselRefId
        {
            get { return _tresVesselRefId; }
            set
            {
                Set(() => TresVesselRefId, ref _tresVesselRefId, value);
            }
        }

        private bool _isTresIntegrationApplicable;
        /// <summary>
        /// Getter-only, with no change notification; the backing field can be set only from inside
        /// this class.
        /// </summary>
        public bool IsTresIntegrationApplicable
        {
            get { return _isTresIntegrationApplicable; }

        }

        #endregion

        #region StormGeo_Integration

        private bool _isStormGeoIntegrationApplicable;
        /// <summary>
        /// Getter-only like IsTresIntegrationApplicable, so bindings see the value only when they
        /// first read it or the whole view model is re-bound.
        /// </summary>
        public bool IsStormGeoIntegrationApplicable
        {
            get { return _isStormGeoIntegrationApplicable; }

        }

        #endregion

        #region ProgressBar StackPanel
        private VoyageProgressBarViewModel _seaPassageActvityProgress;
        public VoyageProgressBarViewModel SeaPassageActvityProgress
        {
            get { return _seaPassageActvityProgress; }
            set { Set(() => SeaPassageActvityProgress, ref _seaPassageActvityProgress, value); }
        }
        #endregion //ProgressBar StackPanel

        #region ContextMenu

        private SpecialisedObservableCollection<MenuItem> _contextMenu;
        public SpecialisedObservableCollection<MenuItem> ContextMenu
        {
            get { return _contextMenu; }
            // Same Set pattern as the other properties, written with explicit base and this
            // qualifiers.
            set { base.Set(() => this.ContextMenu, ref this._contextMenu, value); }
        }
        #endregion //ContextMenu

        #region SearGrid Columns

        private bool isSeaStateVisible;
        public bool IsSeaStateVisible
        {
            get { return isSeaStateVisible; }
            set
            {
                Set(() => IsSeaStateVisible, ref isSeaStateVisible, value);
            }
        }

        private bool _isCrankCaseVisible;
        public bool IsCrankCaseVisible
        {
            get { return _isCrankCaseVisible; }
            set
            {
                Set(() => IsCrankCaseVisible, ref _isCrankCaseVisible, value);
            }
        }

        private bool _isWindDirectionVisible;
        public bool IsWindDirectionIsVisible
        {
            get { return _isWindDirectionVisible; }
            set
            {
                Set(() => IsWindDirectionIsVisible, ref _isWindDirectionVisible, value);
            }
        }

        private bool _isGeneralVisible;
        public bool IsGeneralVisible
        {
            get { return _isGeneralVisible; }
            set
            {
                Set(() => IsGeneralVisible, ref _isGeneralVisible, value);
            }
        }

        private bool _isAUXVisible;
        public bool IsAUXVisible
        {
            get { return _isAUXVisible; }
            set
            {
                Set(() => IsAUXVisible, ref _isAUXVisible, value);
            }
        }

        private bool _isCLOVisible;
        public bool ISCLOVisible
        {
            get { return _isCLOVisible; }
            set
            {
                Set(() => ISCLOVisible, ref _isCLOVisible, value);
            }
        }

        private bool _isFWTechVisible;
        public bool IsFWTechVisible
        {
            get { return _isFWTechVisible; }
            set
            {
                Set(() => IsFWTechVisible, ref _isFWTechVisible, value);
            }
        }

        private bool _isFWDomVisible;
        public bool IsFWDomVisible
        {
            get { return _isFWDomVisible; }
            set
            {
                Set(() => IsFWDomVisible, ref _isFWDomVisible, value);
            }
        }

        private bool _isInitialLoad;
        public bool IsInitialLoad
        {
            get { return _isInitialLoad; }
            set
            {
                Set(() => IsInitialLoad, ref _isInitialLoad, value);
            }
        }
        #endregion

        #region Commands

        #region AdditionalColumnCheckUncheckedCommand
        private RelayCommand<SeaPassageAdditionalColumnsWrapper> _additionalColumnCheckUncheckedCommand;
        public RelayCommand<SeaPassageAdditionalColumnsWrapper> AdditionalColumnCheckUncheckedCommand
        {
            // Each command is built on first access and cached in its field, so every binding
            // shares one instance. This command and AddEventCommand take their argument from the
            // binding and have no can-execute predicate, so they are always enabled.
            get { return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<SeaPassageAdditionalColumnsWrapper>(SetSelectedColumnsNumber)); }
        }
        #endregion //AdditionalColumnCheckUncheckedCommand

        #region AddEventCommand
        private RelayCommand<PosActivityTypeDetail> _addEventCommand;
        public RelayCommand<PosActivityTypeDetail> AddEventCommand
        {
            get { return _addEventCommand ?? (_addEventCommand = new RelayCommand<PosActivityTypeDetail>(CreateReport)); }
        }
        #endregion //AddEventCommand

        #region EditCommand
        private RelayCommand _editCommand;
        public RelayCommand EditCommand
        {
            // CanEdit is re-queried when the SelectedItem setter calls RaiseCommandChanges.
            get { return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit)); }
        }
        #endregion //EditCommand

        #region DataCorrectionCommand
        private RelayCommand _dataCorrectionCommand;
        public RelayCommand DataCorrectionCommand
        {
            get { return _dataCorrectionCommand ?? (_dataCorrectionCommand = new RelayCommand(NavigateCorrectionView, CanDataCorrected)); }
        }
        #endregion //DataCorrectionCommand

        #region DataCorrectionAuditLogCommand
        private RelayCommand _dataCorrectionAuditLogCommand;
        public RelayCommand DataCorrectionAuditLogCommand
        {
            get { return _dataCorrectionAuditLogCommand ?? (_dataCorrectionAuditLogCommand = new RelayCommand(NavigateDataCorrectionAuditLog, CanNavigateDataCorrectionAuditLog)); }
        }
        #endregion //DataCorrectionAuditLogCommand

        #region DeleteCommand
        private RelayCommand _deleteCommand;
        public RelayCommand DeleteCommand
        {
            get { return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete)); }
        }
        #endregion //DeleteCommand

        #region ViewCommand
        private RelayCommand _viewCommand;
        public RelayCommand ViewCommand
        {
            get { return _viewCommand ?? (_viewCommand = new RelayCommand(View, CanView)); }
        }
        #endregion //ViewCommand

        #region EtaHistoryCommand
        private RelayCommand _etaHistoryCommand;
        public RelayCommand EtaHistoryCommand
        {
            // Built without a predicate, so ETA History stays enabled even when no row is
            // selected.
            get { return _etaHistoryCommand ?? (_etaHistoryCommand = new RelayCommand(OpenEtaHistoryDailogue)); }
        }
        #endregion //EtaHistoryCommand

        #region PrintCommand
        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint)); }
        }
        #endregion //PrintCommand

        #region Import External Data
        private RelayCommand _importExternalDataCommand;
        public RelayCommand ImportExternalDataCommand
        {
            get { return _importExternalDataCommand ?? (_importExternalDataCommand = new RelayCommand(ImportExternalData, CanImportExternalData)); }
        }

        #endregion Import External Data
        #endregion

        #endregion // Properties

        #region Constructors
        /// <summary>
        /// The two trailing false arguments and the title go to the TabItemViewModel base. No data
        /// is loaded here; loading waits for Refresh.
        /// </summary>
        public StatementOfFactsDetailsTabViewModel(INavigationContext navigationContext, VoyageListParameter parameter) : base(navigationContext, "STATEMENTS OF FACTS/EVENTS", false, false)
        {
            _parameter = parameter;
            // The string payload on "RefreshSeaPassage" is routed to OnReportCreatedOrUpdated, so
            // other screens can signal that a report was created or changed.
            Messenger.Default.Register<string>(this, "RefreshSeaPassage", OnReportCreatedOrUpdated);
            // Registration uses this instance as recipient, so any sender on the
            // "StatementOfFactsDetailsTabView" token refreshes every live instance of this tab.
            Messenger.Default.Register<VoyageListParameter>(this, "StatementOfFactsDetailsTabView", RefreshTab);
            // The add-event permission is read once at construction from the module service with a
            // fixed security key and is not re-read on Refresh.
            CanAddSeaPassageEvents = VMService.ModuleService.GetSecurityKey("VoyageReporting", "B4AAB232-143D-4067-8D7E-CD21E697988D").Permission;
        }

        #endregion //Constructors

        #region Methods

        private void RefreshTab(VoyageListParameter param)
        {
            // A null message payload is ignored. Refresh itself works from the _parameter stored
            // by the constructor.
            if (param != null)
            {
                Refresh(param);
            }
        }

        #region Private Methods
        private void SetAdditionalColumns()
        {
            // Cleanup and Clear run on the old collection before it is dropped, so the view never
            // keeps rows from an earlier refresh.
            if (AdditionalColumnsWrapper != null)
            {
                AdditionalColumnsWrapper.Cleanup();
                AdditionalColumnsWrapper.Clear();
            }
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<SeaPassageAdditionalColumnsWrapper>();
            var columns = EnumsHelper.GetValues<SeaPassageAdditionalColumns>();
            // One toggle per SeaPassageAdditionalColumns enum value, each unselected and captioned
            // with EnumsHelper.GetKeyValue, so every refresh resets all extra columns to hidden.
            foreach (var c in columns)
            {
                AdditionalColumnsWrapper.Add(new SeaPassageAdditionalColumnsWrapper()
                {
                    IsSelected = false,
                    AdditionalColumnText = EnumsHelper.GetKeyValue(c)
                });
            }
        }
        /// <summary>
        /// async void: callers cannot await it, and the view sees progress only through the busy
        /// counter and property notifications.
        /// </summary>
        public override async void Refresh(VoyageListParameter parameter)
        {
            if (_parameter != null)
            {
                // Runs before any data is loaded, so the event dates read inside come from the
                // SeaPassageReport of the previous load. On the first refresh they stay unset.
                ExtractParameters();
                SetAdditionalColumns();
                IsInitialLoad = true;
                await GetVesselHeaderDetail(_vesselId);
                // Any earlier token is released before a new one is created, and that new token is
                // passed to every load below.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Awaited on its own before the other loads, which receive the same token.
                await GetIsTRESModeAsync(token);
                // A voyage activity passed in with a non-blank ActivityId is used directly.
                // Otherwise it is fetched by PosId.
                if (_parameter.VoyageActivity != null && !string.IsNullOrWhiteSpace(_parameter.VoyageActivity.ActivityId))
                {
                    VoyageActivity = _parameter.VoyageActivity;
                }
                else
                {
                    await SetVoyageActivityDetailsAsync(_parameter.PosId, token);
                }
                // The port-event condition is fetched only when the parameter did not bring one
                // and both PosId and VesselId are non-blank.
                if (_parameter != null && _portEventConditionResponse == null && !string.IsNullOrWhiteSpace(_parameter.PosId) && !string.IsNullOrWhiteSpace(_parameter.VesselId))
                {
                    await CheckCanCreatePortCallEventAsync(_parameter.PosId, _parameter.VesselId, token);
                }
                // The busy count added here is removed only at the end of the method, so the
                // indicator covers all the loads below.
                AddIsBusy();
                // These four loads run concurrently under one token, and the method goes on only
                // when all of them have finished.
                await Task.WhenAll(SetActivityDetailsAsync(token),
                    SetHeaderDetailsAsync(_positionListId, token),
                    GetVesselSpecificAttributesAsync(_vesselId, token),
                    GetSeaPassageActivitesTypesAsync(token));
                // The ice-condition check, the user lookup and the latest-event-date lookup run
                // one after another, after the parallel block.
                await CheckForVoyageInIceCondition(token);
                await GetLoggedInUser(token);
                await GetLatestDateOfVoyageReportingEvent(_vesselId, token);
                RemoveIsBusy();
            }
        }

        public override void Initialise()
        {
            // The menu is rebuilt on each call. Each item reuses the cached command, so its
            // enabled state follows the command's can-execute predicate.
            ContextMenu = new SpecialisedObservableCollection<MenuItem>(NavigationContext);
            this.ContextMenu.Add(new MenuItem() { Label = "Edit", Command = this.EditCommand, Icon = new ResourceIcon("EditGeometry") });
            this.ContextMenu.Add(new MenuItem() { Label = "Delete", Command = this.DeleteCommand, Icon = new ResourceIcon("DeleteGeometry") });
            this.ContextMenu.Add(new MenuItem() { Label = "View", Command = this.ViewCommand, Icon = new ResourceIcon("ViewGeometry") });
            // ETA History uses the same "ViewGeometry" icon as View.
            this.ContextMenu.Add(new MenuItem() { Label = "ETA History", Command = this.EtaHistoryCommand, Icon = new ResourceIcon("ViewGeometry") });
        }


        private void ExtractParameters()
        {
            _vesselId = _parameter.VesselId;
            _positionListId = _parameter.PosId;
            // Overwrites any condition fetched in an earlier refresh, so Refresh re-fetches it
            // when the parameter carries none.
            _portEventConditionResponse = _parameter.PortEventConditionResponse;
            _eventId = _parameter.EventId;
            _applicableEventForVerification = _parameter.ApplicableEventForVerification;

            if (SeaPassageReport != null && SeaPassageReport.ActivityDetails != null && SeaPassageReport.ActivityDetails.Any())
            {
                // Last() takes the final list entry, which may be a COSP event, unlike the noon
                // calculation below, which skips COSP.
                _lastEventDate = SeaPassageReport.ActivityDetails.Last().Date;
                var lastEvent = SeaPassageReport.ActivityDetails.LastOrDefault(obj => obj.PositionListActivityType != EnumsHelper.GetKeyValue(SeaPassageActivityType.COSP));
                if (lastEvent != null && lastEvent.Date != null)
                {
                    // Clearing the DateTimeKind keeps later arithmetic on the stored wall-clock
                    // time with no local or UTC conversion.
                    var currentDate = DateTime.SpecifyKind(lastEvent.Date.Value, DateTimeKind.Unspecified);
                    // The next noon is counted from the last non-COSP event. At 09:15 it is 12:00
                    // the same day. At 14:30 it is 12:00 the next day. At exactly 12:00 the >=
                    // check also gives noon the next day, so the result is always later than the
                    // event.
                    _nextNoonDate = currentDate.TimeOfDay >= TimeSpan.FromHours(12) ? currentDate.Date.AddDays(1).AddHours(12) : currentDate.Date.AddHours(12);
                }
            }
        }

        public void OnClosed()
        {
            // The broadcast goes out only when this flag is set, which avoids needless reloads
            // after a read-only visit.
            if (_canRefreshActivities)
            {
                // The payload is null; only the "RefreshVoyageActivities" token matters to
                // receivers.
                Messenger.Default.Send<string>(null, "RefreshVoyageActivities");
            }
        }

        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (_vesselHeaderDetail == null)
            {
                // Built once with the tab's NavigationContext and ID, then reused; later calls
                // only change VesselId and reload.
                _vesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            _vesselHeaderDetail.VesselId = vesselId;
            // AddIsBusy and RemoveIsBusy form a counter-style pair around the await, nested inside
            // Refresh's own busy span.
            AddIsBusy();
            await _vesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }
        #endregion
        #endregion //Methods
    }
}
