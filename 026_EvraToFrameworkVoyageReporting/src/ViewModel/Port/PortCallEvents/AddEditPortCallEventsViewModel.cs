/*
 * Drives the add/edit screen for one port call or location event. RefreshAsync takes a
 * VoyageListParameter, loads the voyage activity, then fetches vessel header, port details, header
 * dates, cargo/bunker alert flags, cargo-discharge availability and logbook applicability in
 * parallel, and rebuilds the tab set from that state. Messenger messages registered in Initialise
 * trigger partial reloads that either rebuild nothing and push fresh port details, header dates
 * and FAOP data into the existing tabs' parameters, or reselect tabs. Cleanup unregisters the same
 * messages, and closing the screen broadcasts a refresh of voyage activities if any event was
 * created or updated meanwhile.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using static EvraTo.Framework.VoyageReporting.Enumeration;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents
{
    public class AddEditPortCallEventsViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Text describing where the current FAOP date came from ("FAOP", "Future Activity Event"
        /// or "current"); it is set by UpdateHeaderDatesFaopDate and handed to tabs.
        /// </summary>
        private string _faopValidationMessage;
        private VoyageListParameter _parameter;
        private string _eventId;
        /// <summary>
        /// Becomes true once a created/updated event message arrives; OnClosed then asks the voyage
        /// activity list to refresh. Cleanup resets it.
        /// </summary>
        private bool _canRefreshActivities;
        /// <summary>
        /// Set by the "NavigateBunkerTab" message; makes the next tab build or header refresh
        /// select the bunkering tab instead of the statement of facts, and is cleared after
        /// RefreshHeader or RefreshEventReport applies it.
        /// </summary>
        private bool _selectBunkerTab = false;
        /// <summary>
        /// Result of the cargo/bunker existence check. InitialiseTabs builds no tabs while this is
        /// null, so a cancelled or empty check leaves the screen without tabs.
        /// </summary>
        private CheckForCargoAndBunkerEvent _eventAlert;
        private BunkeringDetailsTabViewModel _bunkeringTab;
        private CIICorrectionTabViewModel _ciiCorrectionsTab;
        private VoyageActivityReportViewModel _portCallActivity;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private bool _isOffShoreVessel;
        private PortActivityDetailsViewModel _portDetails;
        private TabCollectionViewModel _tabItemCollection;
        private PortCallHeaderDetail _headerDates;
        /// <summary>
        /// Decides, together with a security permission, whether the CII correction tab is added.
        /// </summary>
        private ValidateCargoDischargeResponse _validateCargoDischargeResponse;
        /// <summary>
        /// True only when the environmental logbook lookup returned a result; passed to tabs as
        /// IsEnvLogbookApplicable.
        /// </summary>
        private bool _isEnvLogbookApplicable;
        /// <summary>
        /// Marks that HeaderDates.FaopDate was filled in locally rather than supplied by the
        /// server, so later condition updates may recompute it but never overwrite a server value.
        /// </summary>
        private bool _isFaopDateComputed;
        #endregion

        #region Properties
        public VoyageActivityReportViewModel PortCallActivity
        {
            get { return _portCallActivity; }
            set { Set(() => PortCallActivity, ref _portCallActivity, value); }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        /// <summary>
        /// Derived from the vessel generic type after the vessel header loads.
        /// </summary>
        public bool IsOffShoreVessel
        {
            get { return _isOffShoreVessel; }
            set { Set(() => IsOffShoreVessel, ref _isOffShoreVessel, value); }
        }

        public PortActivityDetailsViewModel PortDetails
        {
            get { return _portDetails; }
            set { Set(() => PortDetails, ref _portDetails, value); }
        }

        public TabCollectionViewModel TabItemCollection
        {
            get { return _tabItemCollection; }
            set { Set(() => TabItemCollection, ref _tabItemCollection, value); }
        }

        public PortCallHeaderDetail HeaderDates
        {
            get { return _headerDates; }
            set { Set(() => HeaderDates, ref _headerDates, value); }
        }

        private RelayCommand _showAgentDetailsCommand;
        /// <summary>
        /// Created lazily on first access and then reused.
        /// </summary>
        public RelayCommand ShowAgentDetailsCommand
        {
            get { return _showAgentDetailsCommand ?? (_showAgentDetailsCommand = new RelayCommand(ShowAgentDetails)); }
        }
        #endregion

        public AddEditPortCallEventsViewModel()
                : base("Port Call/Location Event ", "Displays the reports for a particular port call or location call",
                    new ResourceIcon("AccountMaintenanceGeometry"))
        {
            // Design-time only: fills the screen with sample port, activity and header data so the
            // designer can render the tabs; at runtime all of this comes from RefreshAsync.
            if (IsInDesignMode)
            {
                HookContext(Common.Services.Default.NavigationContext.DesignContext());

                _parameter = new VoyageListParameter();

                PortDetails = new PortActivityDetailsViewModel(new PortActivityDetails
                {
                    Berthed = DateTime.Now,
                    BerthTime = TimeSpan.Parse("23:45:21"),
                    CargoOperationTime = TimeSpan.Parse("23:45:21"),
                    ChtCompany = "Harbour Carriers Co",
                    ChtCompanyCode = "4220",
                    ChtNum = "123",
                    ChtType = "VC",
                    ChtVessel = "TEXTR",
                    ChtVoycode = "054",
                    EOSP = DateTime.Now,
                    Faop = DateTime.Now,
                    OutofserviceTime = TimeSpan.Parse("23:45:21"),
                    Port = "Durban, South Africa",
                    PortTime = TimeSpan.Parse("23:45:21"),
                    TotalTime = TimeSpan.Parse("23:45:21"),
                    UnBerthed = DateTime.Now
                }, NavigationContext);

                PortCallActivity = new VoyageActivityReportViewModel(new VoyageActivityReport
                {
                    ActivityDescription = "Anchored",
                    LastReportEventDate = DateTime.Now
                }, NavigationContext);

                HeaderDates = new PortCallHeaderDetail
                {
                    EOSP = DateTime.Now,
                    LastUpdatedDate = DateTime.Now.AddDays(20)
                };

                InitialiseTabs();
            }
        }

        protected override void Initialise()
        {
            // These four registrations must match the Unregister calls in Cleanup token for token,
            // or handlers stay attached after the screen is gone.
            Messenger.Default.Register<bool>(this, "NavigateBunkerTab", SelectbunkerTab);
            Messenger.Default.Register<PortCallEventEntityResult>(this, "PortCallEventCreatedOrUpdated", OnPortCallEventCreatedOrUpdated);
            Messenger.Default.Register<string>(this, "PortCallActivityUpdateHeaderDates", OnPortCallActivityUpdateHeaderDates);
            Messenger.Default.Register<PortEventConditionResponse>(this, "PortEventConditionResponseUpdated", OnPortEventConditionResponseUpdated);

            // OnClosed removes this handler itself, so it runs at most once per registration.
            Closed += OnClosed;
        }

        /// <summary>
        /// The boolean payload is ignored; receiving the message alone requests the bunkering tab.
        /// </summary>
        private void SelectbunkerTab(bool obj)
        {
            _selectBunkerTab = true;
        }

        /// <summary>
        /// Callback given to the statement of facts tab; it points the bunkering tab at the given
        /// bunkering id and selects it. It relies on _bunkeringTab, which exists once
        /// InitialiseTabs has built tabs.
        /// </summary>
        private void SelectBunkeringTabforLCV(string bunkeringId)
        {
            _bunkeringTab.BunkerId = bunkeringId;
            _bunkeringTab.IsSelected = true;
        }
        /// <summary>
        /// Callback from the statement of facts tab. It refreshes only the bunkering tab, with a
        /// parameter built from the current state: the same fields InitialiseTabs passes, except
        /// IsEnvLogbookApplicable.
        /// </summary>
        private void OnBunkeringEventUpdate()
        {
            if (_bunkeringTab != null)
            {
                _bunkeringTab.Refresh(new VoyageListParameter
                {
                    VesselId = _parameter.VesselId,
                    PosId = _parameter.PosId,
                    IsFromEnvManager = _parameter.IsFromEnvManager,
                    VoyageActivity = _parameter.VoyageActivity,
                    PortDetails = PortDetails?.Entity,
                    FaopValidationMessage = _faopValidationMessage,
                    HeaderDates = HeaderDates,
                    EventId = _parameter.EventId,
                    VesselHeaderDetail = VesselHeaderDetail,
                    PortEventConditionResponse = _parameter.PortEventConditionResponse,
                    ApplicableEventForVerification = _parameter.ApplicableEventForVerification,
                    IsBunkeringLCVMissing = _parameter.IsBunkeringLCVMissing,
                    LcvStartDate = _parameter.LcvStartDate
                });
            }
        }
        private void OnClosed(object sender, EventArgs e)
        {
            Closed -= OnClosed;
            // The payload is null; the message name alone tells listeners to reload voyage
            // activities.
            if (_canRefreshActivities)
            {
                Messenger.Default.Send<string>(null, "RefreshVoyageActivities");
            }
        }

        /// <summary>
        /// Any parameter that is not a VoyageListParameter leaves _parameter null and the method
        /// does nothing further, including no tab rebuild.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            _parameter = parameter as VoyageListParameter;

            if (_parameter != null)
            {
                // A new token replaces the previous one for this refresh; all fetches below share
                // it, and each one swallows OperationCanceledException and leaves its result
                // unset.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // An activity passed in with a non-blank ActivityId is used as is; otherwise it is
                // fetched by position id, and that fetch finishes before the parallel group
                // because InitialiseTabs reads PortCallActivity and _parameter.VoyageActivity.
                if (_parameter.VoyageActivity != null && !string.IsNullOrWhiteSpace(_parameter.VoyageActivity.ActivityId))
                {
                    PortCallActivity = new VoyageActivityReportViewModel(_parameter.VoyageActivity, NavigationContext);
                }
                else
                {
                    await SetVoyageActivityDetailsAsync(_parameter.PosId, token);
                }

                if (_parameter != null)
                {
                    // These run concurrently and each writes its own field. The cargo/bunker
                    // callback fires against whatever TabItemCollection exists at that moment,
                    // which on a first load may still be null.
                    await Task.WhenAll(
                           SetVesselHeaderDetailsAsync(_parameter.VesselId),
                           SetPortDetailsAsync(_parameter.PosId, token),
                           SetHeaderDetailsAsync(_parameter.PosId, token),
                           CheckForCargoAndBunkerExistAsync(_parameter.PosId, token, OnCheckForCargoAndBunkerExist),
                           ValidateCargoDischargeAsync(_parameter.VesselId, token),
                            GetElectronicLogbookApplicable(_parameter.VesselId, token)
                            );
                }

                // Tabs are rebuilt only after every fetch completes, so they receive the freshly
                // loaded header, port details and flags.
                InitialiseTabs();
            }
        }
        /// <summary>
        /// Matches on exact runtime type, so a subclass of CIICorrectionTabViewModel would not be
        /// found.
        /// </summary>
        private void SelectCIICorrectionTab()
        {
            var tab = TabItemCollection?.FirstOrDefault(x => x.GetType() == typeof(CIICorrectionTabViewModel));
            if (tab != null)
                tab.IsSelected = true;
        }

        /// <summary>
        /// Besides setting PortCallActivity, it writes the fetched activity back into _parameter so
        /// the tabs' parameter carries it.
        /// </summary>
        private async Task SetVoyageActivityDetailsAsync(string posId, CancellationToken token)
        {
            VoyageActivityReport response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetVoyageActivityDetails(posId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // _parameter is checked again because Cleanup can null it while the request is
            // awaited.
            if (response != null && _parameter != null)
            {
                _parameter.VoyageActivity = response;
                PortCallActivity = new VoyageActivityReportViewModel(response, NavigationContext);
            }
        }
        /// <summary>
        /// Looks up the ship logbook with status YES for the vessel. Any non-null result counts as
        /// applicable; a cancelled call yields false, and a blank vessel id leaves the previous
        /// flag unchanged.
        /// </summary>
        private async Task GetElectronicLogbookApplicable(string vesselId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                
                var objreq = new Contracts.Custom.EnvironmentalManagement.EnvironmentalLogbookDetail
                {
                    VesselId = vesselId,
                    StatusId = EnumsHelper.GetKeyValue(EnvironmentElectronicLogbookApplicable.YES),
                    LogbookTypeId = EnumsHelper.GetKeyValue(EnvironmentalManagerLogbookType.SHIP)
                };

                Contracts.Custom.EnvironmentalManagement.EnvironmentalLogbookDetail result = null;
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.VesselEnvManService.GetEnvironmentalLogbookLockDate(objreq, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if(result != null)
                {
                    _isEnvLogbookApplicable = true;
                }
                else
                {
                    _isEnvLogbookApplicable = false;
                }
            }
        }

        private async Task CheckForCargoAndBunkerExistAsync(string posId, CancellationToken token, Action onCompleted = null)
        {
            // Cleared first, so a cancelled or failed-to-return check leaves null and
            // InitialiseTabs will skip building tabs.
            _eventAlert = null;

            var request = new CheckForCargoAndBunkerEvent
            {
                CheckBunkerDetailRequired = true,
                CheckCargoDetailRequired = true,
                PositionListId = posId
            };

            AddIsBusy();
            try
            {
                _eventAlert = await VMService.DataService.VesselServiceCoreAPI.CheckForCargoAndBunkerExist(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Runs after the busy marker is removed, whether or not the request was cancelled.
            if (onCompleted != null)
                onCompleted();
        }

        /// <summary>
        /// Pushes alert flags into tabs that already exist. Flags are only ever set to true here; a
        /// false result leaves a tab's earlier alert as it was.
        /// </summary>
        private void OnCheckForCargoAndBunkerExist()
        {
            if (_eventAlert != null && TabItemCollection != null &&
                TabItemCollection.Any())
            {
                if (_eventAlert.CheckBunkerDetailRequired == true)
                {
                    var bunkerTab = TabItemCollection.FirstOrDefault(x => x.GetType() == typeof(BunkeringDetailsTabViewModel)) as BunkeringDetailsTabViewModel;
                    if (bunkerTab != null)
                    {
                        bunkerTab.IsEventAlert = _eventAlert.CheckBunkerDetailRequired;
                    }
                }

                if (_eventAlert.CheckCargoDetailRequired == true)
                {
                    var tcargoTab = TabItemCollection.FirstOrDefault(x => x.GetType() == typeof(CargoDetailsTabViewModel)) as CargoDetailsTabViewModel;
                    if (tcargoTab != null)
                    {
                        tcargoTab.IsEventAlert = _eventAlert.CheckCargoDetailRequired;
                    }
                }
            }
        }

        private void InitialiseTabs()
        {
            // The old collection is cleaned up but stays assigned until a new one replaces it
            // below.
            if (TabItemCollection != null)
            {
                TabItemCollection.Cleanup();
            }

            // Tabs depend on both the alert result and the parameter; without them no new
            // collection is created.
            if (_eventAlert != null && _parameter != null)
            {
                // The statement of facts tab is selected unless the caller or a
                // "NavigateBunkerTab" message asked for bunkering, in which case the bunkering tab
                // below is the selected one.
                var sofTab = new StatementOfFactsTabViewModel(NavigationContext)
                {
                    IsSelected = !_parameter.IsBunkeringTabSelected && !_selectBunkerTab,
                    VesselHeaderDetail = VesselHeaderDetail,
                    OnLCVBunkeringTabSelect = SelectBunkeringTabforLCV,
                    OnBunkeringEventUpdate = OnBunkeringEventUpdate,
                    OnCiiTabValueUpdate = OnCiiTabValueUpdate
                };
                TabItemCollection = new TabCollectionViewModel(NavigationContext, sofTab);

                // Daughter craft tab appears only when IsDaughterCraftApplicable is true; it
                // receives the same parameter object used by this screen.
                if (IsDaughterCraftApplicable)
                    TabItemCollection.Add(new LaunchReturnDaughterCraftDetailsTabViewModel(NavigationContext, _parameter));

                // The CII correction tab needs both this Voyage Reporting security permission and
                // a cargo-discharge response marked available for the vessel.
                if (VMService.ModuleService.GetSecurityKey(nameof(EnumsHelper.Module.VoyageReporting), "1C88997D-E1DC-4106-9FFF-ACBD41E65CAD").Permission)
                {
                    if (_validateCargoDischargeResponse != null && _validateCargoDischargeResponse.AvailableForVessel == true)
                    {
                        _ciiCorrectionsTab = new CIICorrectionTabViewModel(NavigationContext, _parameter, _validateCargoDischargeResponse);
                        TabItemCollection.Add(_ciiCorrectionsTab);
                    }
                }

                // The bunkering tab is always added and is kept in _bunkeringTab for the LCV and
                // bunkering-event callbacks.
                _bunkeringTab = new BunkeringDetailsTabViewModel(NavigationContext, _eventAlert.CheckBunkerDetailRequired, _parameter.BunkeringId) { IsSelected = _parameter.IsBunkeringTabSelected || _selectBunkerTab };
                TabItemCollection.Add(_bunkeringTab);
                // Cargo details tab is added only for loading or discharging event types: load
                // port, discharge port, their two combinations, STS loading, STS lightering and
                // lightering.
                if (PortCallActivity != null && !string.IsNullOrWhiteSpace(PortCallActivity.PlaId) && (
                    PortCallActivity.PlaId == EnumsHelper.GetKeyValue(EventType.Loadport) ||
                    PortCallActivity.PlaId == EnumsHelper.GetKeyValue(EventType.Disport) ||
                    PortCallActivity.PlaId == EnumsHelper.GetKeyValue(EventType.LoadDisport) ||
                    PortCallActivity.PlaId == EnumsHelper.GetKeyValue(EventType.DisLoadport) ||
                    PortCallActivity.PlaId == EnumsHelper.GetKeyValue(EventType.STSLoading) ||
                    PortCallActivity.PlaId == EnumsHelper.GetKeyValue(EventType.STSLightering) ||
                    PortCallActivity.PlaId == EnumsHelper.GetKeyValue(EventType.Lightering)))
                {
                    // The last argument tells the tab whether the activity's trade type is liquid
                    // bulk grain.
                    TabItemCollection.Add(new CargoDetailsTabViewModel(NavigationContext, _eventAlert.CheckCargoDetailRequired, HeaderDates, PortCallActivity.TradeType == EnumsHelper.GetKeyValue(TradeType.LIQUID_BULK_GRAIN)) { VesselHeaderDetail = this.VesselHeaderDetail });
                }
                TabItemCollection.Add(new ROBDetailsTabViewModel(NavigationContext));

                // FAOP updates from the statement of facts tab flow to the CII and bunkering tabs
                // only when a CII correction tab has been created; otherwise these subscriptions
                // are not made.
                if (_ciiCorrectionsTab != null && _bunkeringTab != null && sofTab != null)
                {
                    sofTab.RefreshComplete += _ciiCorrectionsTab.UpdateFaopDetails;
                    sofTab.RefreshComplete += _bunkeringTab.UpdateFaopDetails;
                    sofTab.OnBunkeringEventAdded += _bunkeringTab.OnBunkeringEventAdded;
                }
                // One parameter snapshot is passed to the whole collection; later message handlers
                // update the tabs' own parameters in place rather than rebuilding.
                TabItemCollection.Refresh(new VoyageListParameter
                {
                    VesselId = _parameter.VesselId,
                    PosId = _parameter.PosId,
                    IsFromEnvManager = _parameter.IsFromEnvManager,
                    VoyageActivity = _parameter.VoyageActivity,
                    PortDetails = PortDetails?.Entity,
                    FaopValidationMessage = _faopValidationMessage,
                    HeaderDates = HeaderDates,
                    EventId = _parameter.EventId,
                    VesselHeaderDetail = VesselHeaderDetail,
                    PortEventConditionResponse = _parameter.PortEventConditionResponse,
                    ApplicableEventForVerification = _parameter.ApplicableEventForVerification,
                    IsBunkeringLCVMissing = _parameter.IsBunkeringLCVMissing,
                    LcvStartDate = _parameter.LcvStartDate,
                    IsEnvLogbookApplicable = _isEnvLogbookApplicable
                });
            }
        }

        /// <summary>
        /// Relays ice-condition values entered on the statement of facts tab to the CII correction
        /// tab; without that tab the values are dropped.
        /// </summary>
        private void OnCiiTabValueUpdate(DateTime? Entrydate, DateTime? Exitdate, bool EventInIceCondition)
        {
            if(_ciiCorrectionsTab != null)
            {
                _ciiCorrectionsTab.IsEventInIceCondition = EventInIceCondition;
                _ciiCorrectionsTab.IceconditionEntryDate = Entrydate;
                _ciiCorrectionsTab.IceconditionExitDate = Exitdate;
            }
        }

        /// <summary>
        /// Reuses the existing header view model when present and only changes its vessel id before
        /// reloading. It takes no cancellation token.
        /// </summary>
        private async Task SetVesselHeaderDetailsAsync(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
            // A vessel counts as offshore only when its generic type id equals the OFFSHORE key.
            this.IsOffShoreVessel = VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail.VgtId == EnumsHelper.GetKeyValue(VesselGenericType.OFFSHORE);
        }

        private async Task SetPortDetailsAsync(string posId, CancellationToken token)
        {
            PortActivityDetails response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSelectedPortCallDetail(posId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // On a null or cancelled response the previous PortDetails and tab parameters are
            // kept.
            if (response != null)
            {
                PortDetails = new PortActivityDetailsViewModel(response, NavigationContext);
                // Keeps the tabs in step without rebuilding them.
                UpdatePortDetailsForAllTab();
            }
        }

        private void UpdatePortDetailsForAllTab()
        {
            if (TabItemCollection != null && PortDetails != null)
            {
                foreach (var tab in TabItemCollection)
                {
                    // Tabs whose Parameter is not a VoyageListParameter are skipped.
                    if (tab.Parameter != null && tab.Parameter is VoyageListParameter)
                    {
                        ((VoyageListParameter)tab.Parameter).PortDetails = PortDetails.Entity;
                    }
                }
            }
        }

        /// <summary>
        /// A blank position id skips the request and leaves HeaderDates unchanged.
        /// </summary>
        private async Task SetHeaderDetailsAsync(string posId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(posId))
            {
                PortCallHeaderDetail response = null;
                AddIsBusy();

                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortCallHeaderDetail(new GetPortCallHeaderDetailRequest { PosId = posId, PsfId = null }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    HeaderDates = response;
                    // A new server response resets the flag, so a FaopDate it contains is treated
                    // as authoritative and a missing one gets recomputed.
                    _isFaopDateComputed = false;
                    UpdateHeaderDatesFaopDate();
                    UpdateHeaderDetailsForAllTab();
                }
            }
        }
        /// <summary>
        /// Update FAOP Date from Future Activity Event Date
        /// </summary>
        private void UpdateHeaderDatesFaopDate()
        {
            // Computes FAOP only when the server gave none, or when the current value was computed
            // here, and a port event condition is known. Otherwise, if the server supplied a date,
            // only the message is set to "FAOP".
            if (HeaderDates != null && (!HeaderDates.FaopDate.HasValue || _isFaopDateComputed) && _parameter?.PortEventConditionResponse != null)
            {
                // End of today, 23:59:59, used when no future activity date applies.
                DateTime currentDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
                // If a future activity has already started, its ActivityDate is used; if that date
                // is null, or no future activity started, the end of today is used.
                HeaderDates.FaopDate = _parameter.PortEventConditionResponse.FutureActivityAlreadyStarted == true ? _parameter.PortEventConditionResponse.ActivityDate ?? currentDate : currentDate;
                _faopValidationMessage = _parameter.PortEventConditionResponse.FutureActivityAlreadyStarted == true ? "Future Activity Event" : "current";
                _isFaopDateComputed = true;
            }
            else if (HeaderDates != null && HeaderDates.FaopDate.HasValue && !_isFaopDateComputed)
            {
                _faopValidationMessage = "FAOP";
            }
        }

        /// <summary>
        /// Copies the current HeaderDates reference and FAOP message into each tab's
        /// VoyageListParameter.
        /// </summary>
        private void UpdateHeaderDetailsForAllTab()
        {
            if (TabItemCollection != null)
            {
                foreach (var tab in TabItemCollection)
                {
                    if (tab.Parameter != null && tab.Parameter is VoyageListParameter)
                    {
                        ((VoyageListParameter)tab.Parameter).HeaderDates = HeaderDates;
                        ((VoyageListParameter)tab.Parameter).FaopValidationMessage = _faopValidationMessage;
                    }
                }
            }
        }

        /// <summary>
        /// Handles an event being saved on a child screen; it always arms the refresh-on-close flag
        /// and starts a new token.
        /// </summary>
        private void OnPortCallEventCreatedOrUpdated(PortCallEventEntityResult message)
        {
            _canRefreshActivities = true;

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Sailing-event and arrival-to-sea-buoy messages refresh only port details and header
            // dates; any other non-blank PpfId, arrival terminal included, also re-runs the
            // cargo/bunker check. A null message or blank PpfId also takes the header-only path
            // when a parameter exists.
            if (_parameter != null && message != null && !string.IsNullOrWhiteSpace(message.PpfId) &&
                ((!message.PpfId.Equals(EnumsHelper.GetKeyValue(PortEventType.SAILING_EVENT))
                    && !message.PpfId.Equals(EnumsHelper.GetKeyValue(PortEventType.ARRIVAL_TO_SEA_BUOY)))
                 || message.PpfId.Equals(EnumsHelper.GetKeyValue(PortEventType.ARRIVAL_TERMINAL))))
            {
                // Started without awaiting; the handler returns while the refresh continues.
                var _ = RefreshEventReport(token);
            }
            else if (_parameter != null)
            {
                var _ = RefreshHeader(token);
            }

            // A message with IsCorrectionChecked also brings the CII correction tab forward, if
            // one exists.
            if (message != null && message.IsCorrectionChecked)
            {
                SelectCIICorrectionTab();
            }
        }

        /// <summary>
        /// Reloads port details and header dates, then applies a pending bunkering-tab request by
        /// deselecting every tab, selecting bunkering and clearing the request.
        /// </summary>
        private async Task RefreshHeader(CancellationToken token)
        {
            await Task.WhenAll(
                  SetPortDetailsAsync(_parameter.PosId, token),
                  SetHeaderDetailsAsync(_parameter.PosId, token)
                  );

            if (TabItemCollection != null && TabItemCollection.Any(x => x.GetType() == typeof(BunkeringDetailsTabViewModel)) && _selectBunkerTab)
            {
                TabItemCollection.ToList().ForEach(x => x.IsSelected = false);
                var bunkeringTab = TabItemCollection.FirstOrDefault(x => x.GetType() == typeof(BunkeringDetailsTabViewModel));
                bunkeringTab.IsSelected = _selectBunkerTab;
                _selectBunkerTab = false;
            }
        }

        /// <summary>
        /// Same as RefreshHeader but also re-runs the cargo/bunker check, whose callback updates
        /// alert flags on the existing tabs.
        /// </summary>
        private async Task RefreshEventReport(CancellationToken token)
        {
            await Task.WhenAll(
                  SetPortDetailsAsync(_parameter.PosId, token),
                  SetHeaderDetailsAsync(_parameter.PosId, token),
                  CheckForCargoAndBunkerExistAsync(_parameter.PosId, token, OnCheckForCargoAndBunkerExist)
                  );

            if (TabItemCollection != null && TabItemCollection.Any(x => x.GetType() == typeof(BunkeringDetailsTabViewModel)) && _selectBunkerTab)
            {
                TabItemCollection.ToList().ForEach(x => x.IsSelected = false);
                var bunkeringTab = TabItemCollection.FirstOrDefault(x => x.GetType() == typeof(BunkeringDetailsTabViewModel));
                bunkeringTab.IsSelected = _selectBunkerTab;
                _selectBunkerTab = false;
            }
        }

        private void OnPortCallActivityUpdateHeaderDates(string message)
        {
            // Reuses the current token instead of creating one, so this reload does not supersede
            // a refresh already in progress.
            var token = GetCurrentCancellationToken();

            if (_parameter != null)
            {
                var _ = Task.WhenAll(
                      SetPortDetailsAsync(_parameter.PosId, token),
                      SetHeaderDetailsAsync(_parameter.PosId, token));
            }
        }

        /// <summary>
        /// Stores the new condition on the parameter, recomputes FAOP into the shared HeaderDates
        /// object, then pushes the condition into tab parameters, which happens only when
        /// PortDetails is loaded.
        /// </summary>
        private void OnPortEventConditionResponseUpdated(PortEventConditionResponse portEventCondition)
        {
            if (_parameter != null)
            {
                _parameter.PortEventConditionResponse = portEventCondition;
            }
            UpdateHeaderDatesFaopDate();

            if (TabItemCollection != null && PortDetails != null)
            {
                foreach (var tab in TabItemCollection)
                {
                    if (tab.Parameter != null && tab.Parameter is VoyageListParameter)
                    {
                        ((VoyageListParameter)tab.Parameter).PortEventConditionResponse = portEventCondition;
                    }
                }
            }
        }
        /// <summary>
        /// Acts only when the activity has a port agent; the activity id is sent as the position id
        /// for the agents screen.
        /// </summary>
        private void ShowAgentDetails()
        {
            if (PortCallActivity != null && PortCallActivity.HasPortAgent)
            {
                VMService.ModuleNavigationService.Common.NavigateToPortCallAgentsDetails(NavigationContext, new VoyageListParameter { PosId = PortCallActivity.Entity.ActivityId, VesselId = _vesselHeaderDetail?.VesselId });
            }
        }
        private async Task ValidateCargoDischargeAsync(string vesselId, CancellationToken token)
        {
            // Starts from an empty response, so a cancelled call leaves a non-null object instead
            // of null.
            _validateCargoDischargeResponse = new ValidateCargoDischargeResponse();

            AddIsBusy();

            try
            {
                _validateCargoDischargeResponse = await VMService.DataService.SSMarineVoyageReportingAPI.ValidateCargoDischarge(vesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }


        /// <summary>
        /// When opened from the environmental manager, that caller is told the voyage screen closed
        /// before the base close runs.
        /// </summary>
        public override void Close()
        {
            if (_parameter != null && _parameter.IsFromEnvManager)
            {
                Messenger.Default.Send<bool>(true, "NavigationVoyageClosed");
            }
            base.Close();
        }

        /// <summary>
        /// Unregisters the messages first so no handler runs on a half-cleared instance, then
        /// cleans up and drops each child view model; base cleanup comes last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "NavigateBunkerTab", SelectbunkerTab);
            Messenger.Default.Unregister<PortCallEventEntityResult>(this, "PortCallEventCreatedOrUpdated", OnPortCallEventCreatedOrUpdated);
            Messenger.Default.Unregister<string>(this, "PortCallActivityUpdateHeaderDates", OnPortCallActivityUpdateHeaderDates);
            Messenger.Default.Unregister<PortEventConditionResponse>(this, "PortEventConditionResponseUpdated", OnPortEventConditionResponseUpdated);

            _parameter = null;

            _canRefreshActivities = false;

            _eventAlert = null;

            HeaderDates = null;

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            if (PortCallActivity != null)
            {
                PortCallActivity.Cleanup();
                PortCallActivity = null;
            }
            if (PortDetails != null)
            {
                PortDetails.Cleanup();
                PortDetails = null;
            }
            if (TabItemCollection != null)
            {
                TabItemCollection.Cleanup();
                TabItemCollection = null;
            }

            base.Cleanup();
        }
    }
}
